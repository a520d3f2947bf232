-- Scratch score a person brings to a virtual event from the given bowled events: the first series (earliest squad).
CREATE PROCEDURE dbo.usp_TrnTeamParticipants_VirtualScratchScores_OrderByFirstSeries
    @IdList dbo.IdListTable READONLY,
    @TrnVirtualEventID bigint,
    @PersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    -- One series is a team participant's games; the person's series in the listed bowled events
    -- are ranked and the scratch total of the first series (earliest squad) is returned.
    SELECT TOP (1) x.SeriesScore
    FROM
    (
        SELECT tp.ID, s.BowlingBegins, SUM(CONVERT(int, ISNULL(g.Score, 0))) AS SeriesScore
        FROM dbo.TrnIndividualGameScore g
        INNER JOIN dbo.TrnTeamParticipant tp ON tp.ID = g.TrnTeamParticipantID
        INNER JOIN dbo.TrnTeam t ON t.ID = tp.TrnTeamID
        LEFT JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
        WHERE g.PersonID = @PersonID
          AND t.TrnEventID IN (SELECT IDParameter FROM @IdList)
        GROUP BY tp.ID, s.BowlingBegins
    ) x
    ORDER BY CASE WHEN x.BowlingBegins IS NULL THEN 1 ELSE 0 END, x.BowlingBegins, x.ID;
END
