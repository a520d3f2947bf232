-- Bowlers of every team of an event placed in a squad, earliest squad first (keep the first team).
CREATE PROCEDURE dbo.usp_TrnTeamRosterParticipantSquad_SelectByEvent
    @eventId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT t.ID, rp.PersonID, t.DuplicateTeam, s.BowlingBegins
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    INNER JOIN dbo.TrnSquad s ON s.ID = t.TrnSquadID
    WHERE t.TrnEventID = @eventId
      AND s.BowlingBegins IS NOT NULL
    ORDER BY s.BowlingBegins, t.ID, rp.PersonID;
END
