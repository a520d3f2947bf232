CREATE PROCEDURE dbo.usp_LeagueImportMap_Delete_gen
    @Id bigint
AS
BEGIN
    SET NOCOUNT OFF;

    DELETE FROM dbo.LeagueImportMap
    WHERE Id = @Id;
END
