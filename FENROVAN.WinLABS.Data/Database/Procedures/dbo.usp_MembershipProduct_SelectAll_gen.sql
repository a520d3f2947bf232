-- All MembershipProduct rows.
CREATE PROCEDURE dbo.usp_MembershipProduct_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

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
    FROM dbo.MembershipProduct;
END
