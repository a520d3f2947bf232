CREATE TABLE dbo.GameFormat
(
    Code nvarchar(2) NOT NULL CONSTRAINT PK_GameFormat PRIMARY KEY,
    Rank int NULL,
    Name nvarchar(50) NULL,
    Abbreviation nvarchar(12) NULL,
    LaneConditions nvarchar(1) NULL,
    PlayersPerGame nvarchar(1) NULL,
    ScoringMethod nvarchar(1) NULL,
    AllowsOpenBowling bit NOT NULL
);
