CREATE PROCEDURE dbo.usp_LeagueImportMap_SelectByLeagueId_gen
    @ID bigint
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
    WHERE LeagueId = @ID;
END
