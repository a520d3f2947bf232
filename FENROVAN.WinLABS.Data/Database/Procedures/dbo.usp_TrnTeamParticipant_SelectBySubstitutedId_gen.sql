CREATE PROCEDURE dbo.usp_TrnTeamParticipant_SelectBySubstitutedId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
        EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
        AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID, FDPersonID
    FROM dbo.TrnTeamParticipant
    WHERE SubstitutedID = @ID
    ORDER BY ID;
END
