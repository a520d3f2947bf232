CREATE PROCEDURE dbo.usp_Award_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.Award
	WHERE ID = @ID;
END
