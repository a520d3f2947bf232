CREATE TABLE dbo.OBOfficer
(
    ID bigint NOT NULL CONSTRAINT PK_OBOfficer PRIMARY KEY,
    OBSessionID bigint NOT NULL,
    PersonID bigint NOT NULL,
    Role nvarchar(2) NULL,
    XmitChangeFlag bit NOT NULL,
    ReplicationLock bit NOT NULL,
    IsYouth bit NOT NULL
);
