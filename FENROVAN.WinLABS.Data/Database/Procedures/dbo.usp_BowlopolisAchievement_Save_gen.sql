CREATE PROCEDURE dbo.usp_BowlopolisAchievement_Save_gen
	@ID int OUTPUT,
	@DB2AchievementId bigint,
	@NationalCode nvarchar(6),
	@AgeRequirement tinyint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.BowlopolisAchievement WHERE ID = @ID)
		UPDATE dbo.BowlopolisAchievement
		SET	DB2AchievementId = @DB2AchievementId,
			NationalCode = @NationalCode,
			AgeRequirement = @AgeRequirement
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.BowlopolisAchievement (DB2AchievementId, NationalCode, AgeRequirement)
		VALUES (@DB2AchievementId, @NationalCode, @AgeRequirement);

		SET @ID = SCOPE_IDENTITY();
	END
END
