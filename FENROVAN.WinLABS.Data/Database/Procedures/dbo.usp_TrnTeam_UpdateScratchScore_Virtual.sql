-- Team scratch score of a virtual event: for each bowler, the series that count from the included bowled events.
CREATE PROCEDURE dbo.usp_TrnTeam_UpdateScratchScore_Virtual
    @sessionId bigint,
    @eventId bigint,
    @divisionId bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of teams updated.
    DECLARE @priority nvarchar(1), @grouping nvarchar(1);

    SELECT @priority = MultipleScorePriority, @grouping = MultipleEventsGrouping
    FROM dbo.TrnEvent
    WHERE ID = @eventId;

    -- The included bowled events are grouped by MultipleEventsGrouping: B = by team size,
    -- C = every event of three or more bowlers together, otherwise each event alone. In each
    -- group one series of the bowler counts: the first ('A') or the highest.
    WITH Groups AS
    (
        SELECT ie.TrnBowledEventID AS EventID,
               CASE WHEN @grouping = N'B' THEN CONVERT(bigint, ISNULL(be.PlayersPerTeam, 0))
                    WHEN @grouping = N'C' AND be.PlayersPerTeam >= 3 THEN CONVERT(bigint, -1)
                    ELSE ie.TrnBowledEventID END AS GroupKey
        FROM dbo.TrnIncludedEvent ie
        INNER JOIN dbo.TrnEvent be ON be.ID = ie.TrnBowledEventID
        WHERE ie.TrnVirtualEventID = @eventId
    ),
    Series AS
    (
        SELECT vtp.TrnTeamID AS VirtualTeamID,
               vtp.ID AS VirtualParticipantID,
               gr.GroupKey,
               tp.ID AS BowledParticipantID,
               s.BowlingBegins,
               SUM(CONVERT(int, ISNULL(g.Score, 0))) AS SeriesScore
        FROM dbo.TrnTeam vt
        INNER JOIN dbo.TrnTeamParticipant vtp ON vtp.TrnTeamID = vt.ID
        INNER JOIN dbo.TrnRosterParticipant vrp ON vrp.ID = vtp.TrnRosterParticipantID
        INNER JOIN dbo.TrnIndividualGameScore g ON g.PersonID = vrp.PersonID
        INNER JOIN dbo.TrnTeamParticipant tp ON tp.ID = g.TrnTeamParticipantID
        INNER JOIN dbo.TrnTeam t ON t.ID = tp.TrnTeamID
        INNER JOIN Groups gr ON gr.EventID = t.TrnEventID
        LEFT JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
        WHERE vt.TrnEventID = @eventId
          AND (vt.ScratchDivisionID = @divisionId OR vt.HandicappedDivisionID = @divisionId)
        GROUP BY vtp.TrnTeamID, vtp.ID, gr.GroupKey, tp.ID, s.BowlingBegins
    ),
    Counted AS
    (
        SELECT VirtualTeamID,
               SeriesScore,
               ROW_NUMBER() OVER (PARTITION BY VirtualParticipantID, GroupKey
                                  ORDER BY CASE WHEN @priority = N'A' THEN 0 ELSE -SeriesScore END,
                                           CASE WHEN BowlingBegins IS NULL THEN 1 ELSE 0 END,
                                           BowlingBegins, BowledParticipantID) AS SeriesOrder
        FROM Series
    )
    UPDATE t
    SET ScratchScore = CONVERT(smallint, ISNULL(x.Score, 0))
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnEvent e ON e.ID = t.TrnEventID
    OUTER APPLY (SELECT SUM(c.SeriesScore) AS Score
                 FROM Counted c
                 WHERE c.VirtualTeamID = t.ID
                   AND c.SeriesOrder = 1) x
    WHERE t.TrnEventID = @eventId
      AND e.OBSessionID = @sessionId
      AND (t.ScratchDivisionID = @divisionId OR t.HandicappedDivisionID = @divisionId);
END
