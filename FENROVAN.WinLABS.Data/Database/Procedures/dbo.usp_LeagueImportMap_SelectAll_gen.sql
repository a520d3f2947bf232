CREATE PROCEDURE dbo.usp_LeagueImportMap_SelectAll_gen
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
    FROM dbo.LeagueImportMap;
END
