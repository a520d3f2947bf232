-- For teams of the event bowling at or after @bowlingBegins (or not yet in a squad): how many of the listed bowlers it holds (teams holding none are left out).
CREATE PROCEDURE dbo.usp_TrnTeamRosterParticipantCount_SelectByEventAndPersonAndBowlingBegins
    @eventId bigint,
    @personIdList nvarchar(max),
    @bowlingBegins datetime
AS
BEGIN
    SET NOCOUNT ON;

    -- @personIdList is a comma-separated list of person ids.
    SELECT t.ID, t.DuplicateTeam, COUNT(DISTINCT rp.PersonID) AS ParticipantsCount
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    LEFT JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
    WHERE t.TrnEventID = @eventId
      AND (s.BowlingBegins IS NULL OR s.BowlingBegins >= @bowlingBegins)
      AND N',' + REPLACE(@personIdList, N' ', N'') + N',' LIKE N'%,' + CONVERT(nvarchar(20), rp.PersonID) + N',%'
    GROUP BY t.ID, t.DuplicateTeam
    ORDER BY t.ID;
END
