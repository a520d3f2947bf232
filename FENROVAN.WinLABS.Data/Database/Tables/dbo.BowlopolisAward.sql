-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.BowlopolisAward
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_BowlopolisAward PRIMARY KEY,
	DB2AwardId bigint NULL,
	NationalCode nvarchar(6) NULL,
	AgeRequirement tinyint NULL
);
