CREATE PROCEDURE dbo.usp_LeagueImportMap_SelectById_gen
    @Id bigint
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
    WHERE Id = @Id;
END
