-- Bowlers of every team of an event, highest team score first (keep the highest team).
CREATE PROCEDURE dbo.usp_TrnTeamRosterParticipantScore_SelectByEvent
    @eventId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT t.ID, rp.PersonID, t.DuplicateTeam,
           ISNULL(t.ScratchScore, 0) AS ScratchScore,
           ISNULL(t.Handicap, 0) AS Handicap
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    WHERE t.TrnEventID = @eventId
    ORDER BY ISNULL(t.ScratchScore, 0) + ISNULL(t.Handicap, 0) DESC, t.ID, rp.PersonID;
END
