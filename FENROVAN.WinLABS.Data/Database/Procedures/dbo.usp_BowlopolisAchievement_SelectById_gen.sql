CREATE PROCEDURE dbo.usp_BowlopolisAchievement_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		DB2AchievementId,
		NationalCode,
		AgeRequirement
	FROM dbo.BowlopolisAchievement
	WHERE ID = @ID;
END
