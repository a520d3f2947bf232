CREATE PROCEDURE dbo.usp_LeagueImportMap_SelectByIdList_gen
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
    WHERE Id IN (SELECT IDParameter FROM @IdList);
END
