-- Entering average a person brings to a virtual event.
CREATE PROCEDURE dbo.usp_TrnTeamParticipants_VirtualEnteringAverage
    @trnVirtualEventID bigint,
    @personID bigint
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @priority nvarchar(1);

    SELECT @priority = MultipleScorePriority
    FROM dbo.TrnEvent
    WHERE ID = @trnVirtualEventID;

    -- The entering average of the series that counts for the virtual event: the first series
    -- ('A') or the highest one, among the bowled events the virtual event includes.
    SELECT TOP (1) CONVERT(int, tp.EnteringAverage)
    FROM dbo.TrnIncludedEvent ie
    INNER JOIN dbo.TrnTeam t ON t.TrnEventID = ie.TrnBowledEventID
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    LEFT JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
    OUTER APPLY (SELECT SUM(CONVERT(int, g.Score)) AS SeriesScore
                 FROM dbo.TrnIndividualGameScore g
                 WHERE g.TrnTeamParticipantID = tp.ID) x
    WHERE ie.TrnVirtualEventID = @trnVirtualEventID
      AND rp.PersonID = @personID
      AND tp.EnteringAverage IS NOT NULL
    ORDER BY CASE WHEN @priority = N'A' THEN 0 ELSE -ISNULL(x.SeriesScore, 0) END,
             CASE WHEN s.BowlingBegins IS NULL THEN 1 ELSE 0 END, s.BowlingBegins, tp.ID;
END
