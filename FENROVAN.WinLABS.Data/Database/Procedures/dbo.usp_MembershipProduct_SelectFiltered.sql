-- The products that are not hidden, by name.
CREATE PROCEDURE dbo.usp_MembershipProduct_SelectFiltered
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
    WHERE mp.Hidden = 0
    ORDER BY mp.Name, mp.ID;
END
