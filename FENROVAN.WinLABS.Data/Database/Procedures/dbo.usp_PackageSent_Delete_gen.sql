-- Deletes one PackageSent row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_PackageSent_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.PackageSent
	WHERE ID = @ID;
END
