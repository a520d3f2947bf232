CREATE PROCEDURE dbo.usp_BowlopolisAchievement_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.DB2AchievementId,
		t.NationalCode,
		t.AgeRequirement
	FROM dbo.BowlopolisAchievement t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
