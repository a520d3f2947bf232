-- League codes of an import source and the local league they stand for.
CREATE TABLE dbo.ImportLeague
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_ImportLeague PRIMARY KEY,
    LeagueCode nvarchar(50) NULL,
    LeagueId bigint NULL
);
