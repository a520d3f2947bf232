CREATE PROCEDURE dbo.usp_BowlerAchievement_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.BowlerAchievement
	WHERE ID = @ID;
END
