-- Products on sale on @Date; @Hidden, when given, also picks hidden or visible ones.
CREATE PROCEDURE dbo.usp_MembershipProduct_SelectByDate
    @Date datetime,
    @Hidden bit = NULL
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
    WHERE (mp.AvailableFrom IS NULL OR CAST(mp.AvailableFrom AS date) <= CAST(@Date AS date))
        AND (mp.AvailableThru IS NULL OR CAST(mp.AvailableThru AS date) >= CAST(@Date AS date))
        AND (@Hidden IS NULL OR mp.Hidden = @Hidden)
    ORDER BY mp.Name, mp.ID;
END
