CREATE TABLE dbo.TrnEvent
(
    ID bigint NOT NULL CONSTRAINT PK_TrnEvent PRIMARY KEY,
    OBSessionID bigint NOT NULL,
    Type nvarchar(1) NULL,
    Name nvarchar(50) NULL,
    GameFormat nvarchar(2) NULL,
    PlayersPerTeam smallint NULL,
    GamesPerSeries smallint NULL,
    TeamsPerPairLanes smallint NULL,
    SquadsSharedWithEventID bigint NULL,
    XmitChangeFlag bit NOT NULL,
    HandicapMethod nvarchar(1) NULL,
    MultipleScorePriority nvarchar(1) NULL,
    ScratchAverage smallint NULL,
    MinPlayersDifferent smallint NULL,
    UsesVirtualTeams bit NOT NULL,
    MultipleEventsGrouping nvarchar(1) NULL,
    CrossOver bit NOT NULL,
    LinageFee money NULL,
    MultipleEntry bit NOT NULL
);
