CREATE PROCEDURE dbo.usp_ScholasticAchievement_SelectByDB2AchievementId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode
	FROM dbo.ScholasticAchievement
	WHERE DB2AchievementId = @ID;
END
