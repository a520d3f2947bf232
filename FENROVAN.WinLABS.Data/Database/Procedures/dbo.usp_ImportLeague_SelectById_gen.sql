-- The ImportLeague row with id @Id.
CREATE PROCEDURE dbo.usp_ImportLeague_SelectById_gen
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        LeagueCode,
        LeagueId
    FROM dbo.ImportLeague
    WHERE ID = @Id;
END
