-- Deletes one ZipCode row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_ZipCode_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.ZipCode
	WHERE ID = @ID;
END
