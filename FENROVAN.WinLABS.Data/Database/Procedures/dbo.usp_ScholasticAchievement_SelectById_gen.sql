CREATE PROCEDURE dbo.usp_ScholasticAchievement_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode
	FROM dbo.ScholasticAchievement
	WHERE ID = @ID;
END
