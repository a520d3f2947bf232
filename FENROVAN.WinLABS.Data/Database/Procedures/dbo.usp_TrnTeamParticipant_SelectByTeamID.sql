CREATE PROCEDURE dbo.usp_TrnTeamParticipant_SelectByTeamID
    @TeamId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
        EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
        AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID, FDPersonID
    FROM dbo.TrnTeamParticipant
    WHERE TrnTeamID = @TeamId
    ORDER BY CASE WHEN Lineup IS NULL THEN 1 ELSE 0 END, Lineup, ID;
END
