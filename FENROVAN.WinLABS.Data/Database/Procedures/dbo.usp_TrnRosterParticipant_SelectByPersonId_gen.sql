CREATE PROCEDURE dbo.usp_TrnRosterParticipant_SelectByPersonId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, PersonID, Lineup, EnteringAverage, ConfirmedAverage,
        EnteringAverageVerified, XmitChangeFlag, AverageManuallyVerified, ExcludeFromVirtualTeams,
        AverageRating, AverageRatingGames, NoAverageRatingFound, FDTDateBowls
    FROM dbo.TrnRosterParticipant
    WHERE PersonID = @ID
    ORDER BY ID;
END
