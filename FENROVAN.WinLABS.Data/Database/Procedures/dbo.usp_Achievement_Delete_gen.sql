CREATE PROCEDURE dbo.usp_Achievement_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.Achievement
	WHERE ID = @ID;
END
