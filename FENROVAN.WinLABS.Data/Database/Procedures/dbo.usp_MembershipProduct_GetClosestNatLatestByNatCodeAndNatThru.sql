-- Products of a national code, the one whose national end date is closest to
-- @NationalThruValue first (products without one last), then the latest.
CREATE PROCEDURE dbo.usp_MembershipProduct_GetClosestNatLatestByNatCodeAndNatThru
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
    ORDER BY
        CASE WHEN mp.NationalAvailableThru IS NULL OR @NationalThruValue IS NULL THEN 1 ELSE 0 END,
        ABS(DATEDIFF(day, mp.NationalAvailableThru, @NationalThruValue)),
        mp.AvailableFrom DESC,
        mp.ID DESC;
END
