-- Games a person bowled in the given bowled events, for the handicap of a virtual event.
CREATE PROCEDURE dbo.usp_TrnGamesBowled_ByPersonAndEvent
    @eventIdList dbo.IdListTable READONLY,
    @personId bigint,
    @virtualEventId bigint
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @priority nvarchar(1);

    SELECT @priority = MultipleScorePriority
    FROM dbo.TrnEvent
    WHERE ID = @virtualEventId;

    -- One block of rows per series (ID = team participant), the series that counts first:
    -- the first series ('A') or the highest one. Each row counts the games bowled over one
    -- frame range; a game with no frames recorded is a whole game (frames 1 to 10).
    WITH Games AS
    (
        SELECT tp.ID,
               tp.EnteringAverage,
               s.BowlingBegins,
               ISNULL(g.StartingFrame, 1) AS StartingFrame,
               ISNULL(g.EndingFrame, 10) AS EndingFrame,
               SUM(CONVERT(int, ISNULL(g.Score, 0))) OVER (PARTITION BY tp.ID) AS SeriesScore
        FROM dbo.TrnIndividualGameScore g
        INNER JOIN dbo.TrnTeamParticipant tp ON tp.ID = g.TrnTeamParticipantID
        INNER JOIN dbo.TrnTeam t ON t.ID = tp.TrnTeamID
        LEFT JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
        WHERE g.PersonID = @personId
          AND t.TrnEventID IN (SELECT IDParameter FROM @eventIdList)
    )
    SELECT ID,
           EnteringAverage,
           COUNT(*) AS GamesBowled,
           StartingFrame,
           EndingFrame,
           BowlingBegins,
           SeriesScore
    FROM Games
    GROUP BY ID, EnteringAverage, BowlingBegins, StartingFrame, EndingFrame, SeriesScore
    ORDER BY CASE WHEN @priority = N'A' THEN 0 ELSE -SeriesScore END,
             CASE WHEN BowlingBegins IS NULL THEN 1 ELSE 0 END, BowlingBegins, ID, StartingFrame;
END
