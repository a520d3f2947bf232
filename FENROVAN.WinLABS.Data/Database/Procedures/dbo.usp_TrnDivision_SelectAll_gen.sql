CREATE PROCEDURE dbo.usp_TrnDivision_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEventID, Type, ChoiceNumber, Name, MinimumAge, MaximumAge, MinimumEnteringAvg,
        MaximumEnteringAvg, RequiredGender, OtherEligibilityRequirements, HandicapBaseAverage,
        HandicapPercentage, MaxHandicapAllowed, XmitChangeFlag, CashFromSponsors,
        CashForSpecialPrizes, AddCashForLastPlaceTies, CashForLastPlaceTies, PayoutRatio,
        FirstPlaceCash, SecondPlaceCash, LastPlaceCash, Overlay, ExpectedTeams, ExpenseFee,
        PrizeFee, FeeRequired, ShowLinageFee, PrizeFundType, ManualPrizeFundSize, AgeAppliesTo
    FROM dbo.TrnDivision
    ORDER BY ID;
END
