CREATE TABLE dbo.TrnTeamParticipant
(
    ID bigint NOT NULL CONSTRAINT PK_TrnTeamParticipant PRIMARY KEY,
    TrnTeamID bigint NOT NULL,
    TrnRosterParticipantID bigint NOT NULL,
    Lineup smallint NULL,
    SharesTeamPrize bit NOT NULL,
    XmitChangeFlag bit NOT NULL,
    EnteringAverage smallint NULL,
    ConfirmedAverage smallint NULL,
    EnteringAverageVerified bit NOT NULL,
    MembershipVerified bit NOT NULL,
    AverageManuallyVerified bit NOT NULL,
    MembershipManuallyVerified bit NOT NULL,
    DidNotBowl bit NOT NULL,
    SubstitutedID bigint NULL,
    FDPersonID bigint NULL
);
