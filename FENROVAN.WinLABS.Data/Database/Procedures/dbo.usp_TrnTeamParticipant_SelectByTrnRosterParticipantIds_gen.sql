CREATE PROCEDURE dbo.usp_TrnTeamParticipant_SelectByTrnRosterParticipantIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
        EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
        AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID, FDPersonID
    FROM dbo.TrnTeamParticipant
    WHERE TrnRosterParticipantID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
