-- Teams of one event and division of a tournament session, best score first (scratch for a scratch division, scratch plus handicap otherwise), for ranking.
CREATE PROCEDURE dbo.usp_TrnTeam_SelectByEventDivisionSession
    @eventId bigint,
    @divisionId bigint,
    @sessionId bigint
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @divisionType nvarchar(1);

    SELECT @divisionType = Type
    FROM dbo.TrnDivision
    WHERE ID = @divisionId;

    SELECT
        t.ID, t.TrnEntryID, t.TrnEventID, t.TrnSquadID, t.PaidHandicappedFee,
        t.HandicappedDivisionID, t.PaidScratchFee, t.ScratchDivisionID, t.Name, t.XmitChangeFlag,
        t.ScratchScore, t.ScratchRanking, t.Handicap, t.HandicappedRanking, t.Disqualified,
        t.DisqualifiedReason, t.DisqualifiedBy, t.StartingLane, t.ScratchPrize, t.HandicappedPrize,
        t.EnteringAverage, t.RecapSheetNumber, t.RecapSheetOrder, t.DisclaimedScratchPrize,
        t.DisclaimedHandicappedPrize, t.RegistrantNotified, t.DuplicateTeam
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnEvent e ON e.ID = t.TrnEventID
    WHERE t.TrnEventID = @eventId
      AND e.OBSessionID = @sessionId
      AND (t.ScratchDivisionID = @divisionId OR t.HandicappedDivisionID = @divisionId)
    ORDER BY CASE WHEN @divisionType = N'B' THEN ISNULL(t.ScratchScore, 0)
                  ELSE ISNULL(t.ScratchScore, 0) + ISNULL(t.Handicap, 0) END DESC,
             t.ID;
END
