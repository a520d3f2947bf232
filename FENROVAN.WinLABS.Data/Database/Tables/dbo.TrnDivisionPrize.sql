CREATE TABLE dbo.TrnDivisionPrize
(
    ID bigint NOT NULL CONSTRAINT PK_TrnDivisionPrize PRIMARY KEY,
    TrnDivisionID bigint NOT NULL,
    WinningRank smallint NULL,
    CashAmount money NULL,
    XmitChangeFlag bit NOT NULL
);
