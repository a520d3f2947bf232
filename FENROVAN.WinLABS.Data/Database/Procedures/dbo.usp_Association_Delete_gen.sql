-- Deletes one Association row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_Association_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.Association
	WHERE ID = @ID;
END
