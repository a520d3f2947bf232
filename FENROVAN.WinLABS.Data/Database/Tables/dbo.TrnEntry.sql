CREATE TABLE dbo.TrnEntry
(
    ID bigint NOT NULL CONSTRAINT PK_TrnEntry PRIMARY KEY,
    OBSessionID bigint NULL,
    EntryNumber int NULL,
    EntryContactID bigint NULL,
    LocalAssociationID smallint NULL,
    SponsorName nvarchar(50) NULL,
    ReceivedDate datetime NULL,
    Status nvarchar(1) NULL,
    ConfirmedDate datetime NULL,
    RejectedDate datetime NULL,
    RejectedReason nvarchar(max) NULL,
    LaneAssignmentRequest nvarchar(max) NULL,
    XmitChangeFlag bit NOT NULL,
    AccountBalance money NOT NULL,
    StatementChangedFlag bit NOT NULL,
    CenterID bigint NULL
);
