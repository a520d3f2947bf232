-- Pairs of people that may be the same person, with the method that found them.
CREATE TABLE dbo.DuplicatePersonPair
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_DuplicatePersonPair PRIMARY KEY,
    FirstPersonID bigint NOT NULL,
    FirstPersonName nvarchar(55) NULL,
    SecondPersonID bigint NOT NULL,
    SecondPersonName nvarchar(55) NULL,
    Method int NULL,
    IgnorePair bit NOT NULL CONSTRAINT DF_DuplicatePersonPair_IgnorePair DEFAULT (0)
);
