CREATE PROCEDURE dbo.usp_BowlopolisAward_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.BowlopolisAward
	WHERE ID = @ID;
END
