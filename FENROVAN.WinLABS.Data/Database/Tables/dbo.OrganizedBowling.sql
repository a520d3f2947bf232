CREATE TABLE dbo.OrganizedBowling
(
    ID bigint NOT NULL CONSTRAINT PK_OrganizedBowling PRIMARY KEY,
    Name nvarchar(50) NULL,
    OBType nvarchar(1) NULL,
    XmitChangeFlag bit NOT NULL,
    ReplicationLock bit NOT NULL
);
