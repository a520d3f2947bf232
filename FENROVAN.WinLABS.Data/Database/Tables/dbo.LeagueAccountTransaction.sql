CREATE TABLE dbo.LeagueAccountTransaction
(
    ID bigint NOT NULL CONSTRAINT PK_LeagueAccountTransaction PRIMARY KEY,
    TransactionDate datetime NULL,
    Type nvarchar(2) NULL,
    Method nvarchar(2) NULL,
    Description nvarchar(255) NULL,
    StatementChangeFlag bit NOT NULL,
    XmitChangeFlag bit NOT NULL,
    Amount money NULL,
    OBSessionID bigint NULL
);
