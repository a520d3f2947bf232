CREATE TABLE dbo.TrnCheck
(
    ID bigint NOT NULL CONSTRAINT PK_TrnCheck PRIMARY KEY,
    OBSessionID bigint NOT NULL,
    CheckNumber int NULL,
    CheckDate datetime NULL,
    CheckPayee nvarchar(60) NULL,
    CheckAmount money NULL,
    CheckMemo nvarchar(max) NULL,
    Address1 nvarchar(60) NULL,
    Address2 nvarchar(60) NULL,
    Address3 nvarchar(60) NULL,
    Address4 nvarchar(60) NULL,
    Address5 nvarchar(60) NULL,
    CheckStatus nvarchar(1) NULL,
    XmitChangeFlag bit NOT NULL,
    EntryNumber int NULL
);
