CREATE PROCEDURE dbo.usp_TrnTeamParticipant_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
        EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
        AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID, FDPersonID
    FROM dbo.TrnTeamParticipant
    ORDER BY ID;
END
