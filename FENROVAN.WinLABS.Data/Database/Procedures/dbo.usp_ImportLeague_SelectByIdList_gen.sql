-- The ImportLeague rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_ImportLeague_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        LeagueCode,
        LeagueId
    FROM dbo.ImportLeague
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
