-- A bowler's average of one season, in a league session or entered by hand.
CREATE TABLE dbo.BowlerAverage
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_BowlerAverage PRIMARY KEY,
    PersonID bigint NOT NULL,
    BowlingYear smallint NULL,
    Season nvarchar(10) NULL,
    Pins int NULL,
    Games smallint NOT NULL,
    Average smallint NOT NULL,
    Hand nvarchar(10) NULL,
    VoidedBy nvarchar(30) NULL,
    Reason nvarchar(30) NULL,
    Transmitted bit NOT NULL CONSTRAINT DF_BowlerAverage_Transmitted DEFAULT (0),
    XmitChangeFlag bit NOT NULL CONSTRAINT DF_BowlerAverage_XmitChangeFlag DEFAULT (0),
    IsVoided bit NOT NULL CONSTRAINT DF_BowlerAverage_IsVoided DEFAULT (0),
    OBSessionID bigint NULL,
    GameFormat nvarchar(10) NULL,
    OBSessionName nvarchar(50) NULL,
    OBSessionSanctionNo int NULL,
    DoNotAllowUpdates bit NOT NULL CONSTRAINT DF_BowlerAverage_DoNotAllowUpdates DEFAULT (0),
    EnteredByNationalID smallint NULL,
    SystemOfRecordKey bigint NOT NULL,
    SystemOfRecordID smallint NOT NULL,
    IsYouth bit NOT NULL CONSTRAINT DF_BowlerAverage_IsYouth DEFAULT (0)
);
