CREATE PROCEDURE dbo.usp_ScholasticAchievement_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.ScholasticAchievement
	WHERE ID = @ID;
END
