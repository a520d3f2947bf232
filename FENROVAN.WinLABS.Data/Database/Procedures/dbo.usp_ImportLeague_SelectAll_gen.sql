-- All ImportLeague rows.
CREATE PROCEDURE dbo.usp_ImportLeague_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        LeagueCode,
        LeagueId
    FROM dbo.ImportLeague;
END
