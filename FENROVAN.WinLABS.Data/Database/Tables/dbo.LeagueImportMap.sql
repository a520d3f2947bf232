CREATE TABLE dbo.LeagueImportMap
(
    Id int IDENTITY(1,1) NOT NULL CONSTRAINT PK_LeagueImportMap PRIMARY KEY,
    LeagueId bigint NULL,
    LeaguSoftwareObjectId nvarchar(50) NULL,
    WinLABSObjectId bigint NULL,
    ObjectType bigint NULL,
    LeagueSoftwarePersonId nvarchar(50) NULL
);
