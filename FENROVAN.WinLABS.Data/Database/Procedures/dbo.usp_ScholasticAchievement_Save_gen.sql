CREATE PROCEDURE dbo.usp_ScholasticAchievement_Save_gen
	@ID bigint OUTPUT,
	@DB2AchievementId bigint,
	@NationalCode nvarchar(6)
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.ScholasticAchievement WHERE ID = @ID)
		UPDATE dbo.ScholasticAchievement
		SET	DB2AchievementId = @DB2AchievementId,
			NationalCode = @NationalCode
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.ScholasticAchievement (DB2AchievementId, NationalCode)
		VALUES (@DB2AchievementId, @NationalCode);

		SET @ID = SCOPE_IDENTITY();
	END
END
