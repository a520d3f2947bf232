CREATE PROCEDURE dbo.usp_TrnTeamParticipant_SelectBySubstitutedIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
        EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
        AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID, FDPersonID
    FROM dbo.TrnTeamParticipant
    WHERE SubstitutedID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
