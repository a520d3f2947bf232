CREATE PROCEDURE dbo.usp_BowlopolisAchievement_SelectByDB2AchievementId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAchievement
	WHERE DB2AchievementId = @ID;
END
