-- Teams of one event in one division (B = scratch, otherwise handicapped), by rank; duplicates left out on request.
CREATE PROCEDURE dbo.usp_TrnTeam_SelectByEventAndDivision
    @eventId bigint,
    @divisionId bigint,
    @divisionType nvarchar(10),
    @hideDuplicateTeams bit
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        t.ID, t.TrnEntryID, t.TrnEventID, t.TrnSquadID, t.PaidHandicappedFee,
        t.HandicappedDivisionID, t.PaidScratchFee, t.ScratchDivisionID, t.Name, t.XmitChangeFlag,
        t.ScratchScore, t.ScratchRanking, t.Handicap, t.HandicappedRanking, t.Disqualified,
        t.DisqualifiedReason, t.DisqualifiedBy, t.StartingLane, t.ScratchPrize, t.HandicappedPrize,
        t.EnteringAverage, t.RecapSheetNumber, t.RecapSheetOrder, t.DisclaimedScratchPrize,
        t.DisclaimedHandicappedPrize, t.RegistrantNotified, t.DuplicateTeam
    FROM dbo.TrnTeam t
    WHERE t.TrnEventID = @eventId
      AND (t.ScratchDivisionID = @divisionId OR t.HandicappedDivisionID = @divisionId)
      AND (@hideDuplicateTeams = 0 OR t.DuplicateTeam = 0)
    ORDER BY CASE WHEN @divisionType = N'B' THEN t.ScratchRanking ELSE t.HandicappedRanking END, t.ID;
END
