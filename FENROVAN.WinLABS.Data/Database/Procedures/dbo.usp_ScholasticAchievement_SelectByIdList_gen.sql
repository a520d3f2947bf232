CREATE PROCEDURE dbo.usp_ScholasticAchievement_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AchievementId,
		t.NationalCode
	FROM dbo.ScholasticAchievement t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
