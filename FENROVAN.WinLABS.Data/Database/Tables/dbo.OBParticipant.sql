CREATE TABLE dbo.OBParticipant
(
    ID bigint NOT NULL CONSTRAINT PK_OBParticipant PRIMARY KEY,
    OBSessionID bigint NOT NULL,
    PersonID bigint NOT NULL,
    Active bit NOT NULL,
    RosterChangeFlag bit NOT NULL,
    PrimaryAverageID bigint NULL,
    XmitChangeFlag bit NOT NULL,
    ReplicationLock bit NOT NULL,
    IsYouth bit NOT NULL
);
