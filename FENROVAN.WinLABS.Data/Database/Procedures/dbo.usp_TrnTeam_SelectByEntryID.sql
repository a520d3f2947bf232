CREATE PROCEDURE dbo.usp_TrnTeam_SelectByEntryID
    @EntryId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TrnSquadID, PaidHandicappedFee, HandicappedDivisionID,
        PaidScratchFee, ScratchDivisionID, Name, XmitChangeFlag, ScratchScore, ScratchRanking,
        Handicap, HandicappedRanking, Disqualified, DisqualifiedReason, DisqualifiedBy,
        StartingLane, ScratchPrize, HandicappedPrize, EnteringAverage, RecapSheetNumber,
        RecapSheetOrder, DisclaimedScratchPrize, DisclaimedHandicappedPrize, RegistrantNotified,
        DuplicateTeam
    FROM dbo.TrnTeam
    WHERE TrnEntryID = @EntryId
    ORDER BY ID;
END
