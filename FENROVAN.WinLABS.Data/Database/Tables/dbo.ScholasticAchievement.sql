-- The provider sends 0 for a new row and reads the identity back from @ID.
CREATE TABLE dbo.ScholasticAchievement
(
	ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_ScholasticAchievement PRIMARY KEY,
	DB2AchievementId bigint NULL,
	NationalCode nvarchar(6) NULL
);
