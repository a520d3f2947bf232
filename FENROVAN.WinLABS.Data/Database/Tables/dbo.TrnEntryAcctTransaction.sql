CREATE TABLE dbo.TrnEntryAcctTransaction
(
    ID bigint NOT NULL CONSTRAINT PK_TrnEntryAcctTransaction PRIMARY KEY,
    TrnEntryID bigint NOT NULL,
    TrnEventID bigint NULL,
    TransactionDate datetime NOT NULL,
    Type nvarchar(1) NULL,
    Method nvarchar(1) NULL,
    Description nvarchar(30) NULL,
    Amount money NOT NULL,
    StatementChangedFlag bit NOT NULL,
    XmitChangeFlag bit NOT NULL,
    CreditCardNo nvarchar(16) NULL,
    CreditCardExpDate nvarchar(5) NULL,
    CreditCardHolderPersonID bigint NULL
);
