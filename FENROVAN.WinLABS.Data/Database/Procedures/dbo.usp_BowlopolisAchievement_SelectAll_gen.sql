CREATE PROCEDURE dbo.usp_BowlopolisAchievement_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAchievement;
END
