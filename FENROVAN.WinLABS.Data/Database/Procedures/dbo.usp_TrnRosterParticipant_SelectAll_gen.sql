CREATE PROCEDURE dbo.usp_TrnRosterParticipant_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, PersonID, Lineup, EnteringAverage, ConfirmedAverage,
        EnteringAverageVerified, XmitChangeFlag, AverageManuallyVerified, ExcludeFromVirtualTeams,
        AverageRating, AverageRatingGames, NoAverageRatingFound, FDTDateBowls
    FROM dbo.TrnRosterParticipant
    ORDER BY ID;
END
