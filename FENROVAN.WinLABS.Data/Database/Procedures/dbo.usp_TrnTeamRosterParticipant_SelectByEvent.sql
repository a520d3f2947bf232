-- Bowlers of every team of an event, for marking duplicate teams (keep the paid team).
CREATE PROCEDURE dbo.usp_TrnTeamRosterParticipant_SelectByEvent
    @eventId bigint,
    @divisionType nvarchar(10)
AS
BEGIN
    SET NOCOUNT ON;

    -- Teams that paid the fee of the division type (B = scratch, otherwise handicapped) come
    -- first, so they are the ones kept when duplicates are marked.
    SELECT t.ID, rp.PersonID, t.DuplicateTeam
    FROM dbo.TrnTeam t
    INNER JOIN dbo.TrnTeamParticipant tp ON tp.TrnTeamID = t.ID
    INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
    WHERE t.TrnEventID = @eventId
    ORDER BY CASE WHEN @divisionType = N'B' AND t.PaidScratchFee = 1 THEN 0
                  WHEN @divisionType <> N'B' AND t.PaidHandicappedFee = 1 THEN 0
                  ELSE 1 END,
             t.ID, rp.PersonID;
END
