CREATE PROCEDURE dbo.usp_LeagueImportMap_SelectByLeagueIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        Id,
        LeagueId,
        LeaguSoftwareObjectId,
        WinLABSObjectId,
        ObjectType,
        LeagueSoftwarePersonId
    FROM dbo.LeagueImportMap
    WHERE LeagueId IN (SELECT IDParameter FROM @IdList);
END
