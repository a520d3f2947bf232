CREATE PROCEDURE dbo.usp_ScholasticAchievement_SelectByDB2AchievementIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AchievementId,
		t.NationalCode
	FROM dbo.ScholasticAchievement t
	WHERE t.DB2AchievementId IN (SELECT l.IDParameter FROM @IdList l);
END
