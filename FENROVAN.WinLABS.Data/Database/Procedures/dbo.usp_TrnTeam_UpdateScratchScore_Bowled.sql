-- Team scratch score of a bowled event: the sum of its bowlers' game scores.
CREATE PROCEDURE dbo.usp_TrnTeam_UpdateScratchScore_Bowled
    @sessionId bigint,
    @eventId bigint,
    @divisionId bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of teams updated.
    UPDATE t
    SET ScratchScore = CONVERT(smallint, ISNULL(x.Score, 0))
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnEvent e ON e.ID = t.TrnEventID
    OUTER APPLY (SELECT SUM(CONVERT(int, g.Score)) AS Score
                 FROM dbo.TrnTeamParticipant tp
                 INNER JOIN dbo.TrnIndividualGameScore g ON g.TrnTeamParticipantID = tp.ID
                 WHERE tp.TrnTeamID = t.ID) x
    WHERE t.TrnEventID = @eventId
      AND e.OBSessionID = @sessionId
      AND (t.ScratchDivisionID = @divisionId OR t.HandicappedDivisionID = @divisionId);
END
