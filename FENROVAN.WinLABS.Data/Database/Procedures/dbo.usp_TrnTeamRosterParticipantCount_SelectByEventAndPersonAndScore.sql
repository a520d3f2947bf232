-- For teams of the event scoring at most @score (scratch plus handicap): how many of the listed bowlers it holds (teams holding none are left out).
CREATE PROCEDURE dbo.usp_TrnTeamRosterParticipantCount_SelectByEventAndPersonAndScore
    @eventId bigint,
    @personIdList nvarchar(max),
    @score smallint
AS
BEGIN
    SET NOCOUNT ON;

    -- @personIdList is a comma-separated list of person ids.
    SELECT t.ID, t.DuplicateTeam, COUNT(DISTINCT rp.PersonID) AS ParticipantsCount
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    WHERE t.TrnEventID = @eventId
      AND ISNULL(t.ScratchScore, 0) + ISNULL(t.Handicap, 0) <= @score
      AND N',' + REPLACE(@personIdList, N' ', N'') + N',' LIKE N'%,' + CONVERT(nvarchar(20), rp.PersonID) + N',%'
    GROUP BY t.ID, t.DuplicateTeam
    ORDER BY t.ID;
END
