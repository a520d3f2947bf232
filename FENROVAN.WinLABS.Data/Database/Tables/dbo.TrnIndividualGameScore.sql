CREATE TABLE dbo.TrnIndividualGameScore
(
    ID bigint NOT NULL CONSTRAINT PK_TrnIndividualGameScore PRIMARY KEY,
    PersonID bigint NOT NULL,
    TrnTeamParticipantID bigint NULL,
    GameNumber smallint NULL,
    Score smallint NULL,
    XmitChangeFlag bit NOT NULL,
    StartingFrame smallint NULL,
    EndingFrame smallint NULL
);
