-- Number of teams of one event placed in one squad (a squad can hold teams of several events).
CREATE PROCEDURE dbo.usp_TrnSquad_CompletedTeamCount
    @EventID bigint,
    @SquadID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT COUNT(*)
    FROM dbo.TrnTeam
    WHERE TrnSquadID = @SquadID
      AND TrnEventID = @EventID;
END
