CREATE TABLE dbo.TrnRosterParticipant
(
    ID bigint NOT NULL CONSTRAINT PK_TrnRosterParticipant PRIMARY KEY,
    TrnEntryID bigint NOT NULL,
    PersonID bigint NOT NULL,
    Lineup smallint NULL,
    EnteringAverage smallint NULL,
    ConfirmedAverage smallint NULL,
    EnteringAverageVerified bit NOT NULL,
    XmitChangeFlag bit NOT NULL,
    AverageManuallyVerified bit NOT NULL,
    ExcludeFromVirtualTeams bit NOT NULL,
    AverageRating smallint NULL,
    AverageRatingGames smallint NULL,
    NoAverageRatingFound bit NOT NULL,
    FDTDateBowls datetime NULL
);
