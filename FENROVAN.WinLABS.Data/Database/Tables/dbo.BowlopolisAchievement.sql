-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.BowlopolisAchievement
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_BowlopolisAchievement PRIMARY KEY,
	DB2AchievementId bigint NULL,
	NationalCode nvarchar(6) NULL,
	AgeRequirement tinyint NULL
);
