CREATE PROCEDURE dbo.usp_ScholasticAchievement_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode
	FROM dbo.ScholasticAchievement;
END
