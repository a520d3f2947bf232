CREATE TABLE dbo.TrnSquad
(
    ID bigint NOT NULL CONSTRAINT PK_TrnSquad PRIMARY KEY,
    TrnEventID bigint NOT NULL,
    CenterID bigint NULL,
    ChoiceNumber smallint NULL,
    StartingLane smallint NULL,
    EndingLane smallint NULL,
    XmitChangeFlag bit NOT NULL,
    BowlingBegins datetime NULL,
    AllScoresRecorded bit NOT NULL
);
