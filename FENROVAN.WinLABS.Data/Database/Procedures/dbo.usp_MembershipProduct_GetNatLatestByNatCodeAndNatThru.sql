-- Products of a national code with the given national end date (none matches none), latest
-- first.
CREATE PROCEDURE dbo.usp_MembershipProduct_GetNatLatestByNatCodeAndNatThru
    @NationalCode nvarchar(10),
    @NationalThruValue datetime = NULL
AS
BEGIN
    SET NOCOUNT ON;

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
        mp.StateType
    FROM dbo.MembershipProduct mp
    WHERE mp.NationalCode = @NationalCode
        AND (CAST(mp.NationalAvailableThru AS date) = CAST(@NationalThruValue AS date)
             OR (mp.NationalAvailableThru IS NULL AND @NationalThruValue IS NULL))
    ORDER BY mp.AvailableFrom DESC, mp.ID DESC;
END
