CREATE PROCEDURE dbo.usp_TrnRosterParticipant_SelectByEntryId
    @EntryId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, PersonID, Lineup, EnteringAverage, ConfirmedAverage,
        EnteringAverageVerified, XmitChangeFlag, AverageManuallyVerified, ExcludeFromVirtualTeams,
        AverageRating, AverageRatingGames, NoAverageRatingFound, FDTDateBowls
    FROM dbo.TrnRosterParticipant
    WHERE TrnEntryID = @EntryId
    ORDER BY CASE WHEN Lineup IS NULL THEN 1 ELSE 0 END, Lineup, ID;
END
