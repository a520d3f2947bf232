CREATE PROCEDURE dbo.usp_LeagueImportMap_Save_gen
    @Id int OUTPUT,
    @LeagueId bigint,
    @LeaguSoftwareObjectId nvarchar(50),
    @WinLABSObjectId bigint,
    @ObjectType bigint,
    @LeagueSoftwarePersonId nvarchar(50)
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.LeagueImportMap WHERE Id = @Id)
        UPDATE dbo.LeagueImportMap
        SET LeagueId = @LeagueId,
            LeaguSoftwareObjectId = @LeaguSoftwareObjectId,
            WinLABSObjectId = @WinLABSObjectId,
            ObjectType = @ObjectType,
            LeagueSoftwarePersonId = @LeagueSoftwarePersonId
        WHERE Id = @Id;
    ELSE
    BEGIN
        INSERT INTO dbo.LeagueImportMap
            (LeagueId, LeaguSoftwareObjectId, WinLABSObjectId, ObjectType, LeagueSoftwarePersonId)
        VALUES
            (@LeagueId, @LeaguSoftwareObjectId, @WinLABSObjectId, @ObjectType, @LeagueSoftwarePersonId);

        SET @Id = CAST(SCOPE_IDENTITY() AS int);
    END
END
