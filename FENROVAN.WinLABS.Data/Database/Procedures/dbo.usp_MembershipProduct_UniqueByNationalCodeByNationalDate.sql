-- One product per national code (the one nationally available latest) among the products whose
-- national availability reaches into the dates from @FromDate to @ToDate (either order).
CREATE PROCEDURE dbo.usp_MembershipProduct_UniqueByNationalCodeByNationalDate
    @FromDate datetime,
    @ToDate datetime
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @First date = CASE WHEN @FromDate <= @ToDate THEN @FromDate ELSE @ToDate END;
    DECLARE @Last date = CASE WHEN @FromDate <= @ToDate THEN @ToDate ELSE @FromDate END;

    WITH Ranked AS
    (
        SELECT
            mp.ID,
            mp.ProductOwner,
            mp.Name,
            mp.Abbreviation,
            mp.NationalCode,
            mp.IncludesLocal,
            mp.CollectLocalFrom,
            mp.IncludesState,
            mp.CollectStateFrom,
            mp.IncludesNational,
            mp.CollectNationalFrom,
            mp.ValidationRequired,
            mp.Seniors,
            mp.SoldFromNational,
            mp.Hidden,
            mp.AvailableFrom,
            mp.AvailableThru,
            mp.DuesWorkSheetCategory,
            mp.XmitChangeFlag,
            mp.LocalDues,
            mp.StateDues,
            mp.NationalDues,
            mp.Alias,
            mp.MaxLocalDues,
            mp.MaxStateDues,
            mp.NationalAvailableFrom,
            mp.NationalAvailableThru,
            mp.IsSport,
            mp.AgeCategory,
            mp.IsAssociate,
            mp.IsNationalAssociate,
            mp.StateType,
            ROW_NUMBER() OVER (PARTITION BY mp.NationalCode
                               ORDER BY mp.NationalAvailableFrom DESC, mp.AvailableFrom DESC, mp.ID DESC) AS RowNumber
        FROM dbo.MembershipProduct mp
        WHERE ISNULL(mp.NationalCode, N'') <> N''
            AND (mp.NationalAvailableFrom IS NULL OR CAST(mp.NationalAvailableFrom AS date) <= @Last)
            AND (mp.NationalAvailableThru IS NULL OR CAST(mp.NationalAvailableThru AS date) >= @First)
    )
    SELECT
        ID,
        ProductOwner,
        Name,
        Abbreviation,
        NationalCode,
        IncludesLocal,
        CollectLocalFrom,
        IncludesState,
        CollectStateFrom,
        IncludesNational,
        CollectNationalFrom,
        ValidationRequired,
        Seniors,
        SoldFromNational,
        Hidden,
        AvailableFrom,
        AvailableThru,
        DuesWorkSheetCategory,
        XmitChangeFlag,
        LocalDues,
        StateDues,
        NationalDues,
        Alias,
        MaxLocalDues,
        MaxStateDues,
        NationalAvailableFrom,
        NationalAvailableThru,
        IsSport,
        AgeCategory,
        IsAssociate,
        IsNationalAssociate,
        StateType
    FROM Ranked
    WHERE RowNumber = 1
    ORDER BY NationalCode;
END
