CREATE TABLE dbo.TrnIndividualPrize
(
    ID bigint NOT NULL CONSTRAINT PK_TrnIndividualPrize PRIMARY KEY,
    PersonID bigint NOT NULL,
    TrnTeamParticipantID bigint NULL,
    CashAmount money NULL,
    XmitChangeFlag bit NOT NULL,
    TrnDivisionID bigint NULL,
    WinningRank smallint NOT NULL,
    TrnCheckID bigint NULL
);
