CREATE PROCEDURE dbo.usp_BowlopolisAchievement_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.BowlopolisAchievement
	WHERE ID = @ID;
END
