CREATE PROCEDURE dbo.usp_TrnRosterParticipant_SelectByPersonIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, PersonID, Lineup, EnteringAverage, ConfirmedAverage,
        EnteringAverageVerified, XmitChangeFlag, AverageManuallyVerified, ExcludeFromVirtualTeams,
        AverageRating, AverageRatingGames, NoAverageRatingFound, FDTDateBowls
    FROM dbo.TrnRosterParticipant
    WHERE PersonID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
