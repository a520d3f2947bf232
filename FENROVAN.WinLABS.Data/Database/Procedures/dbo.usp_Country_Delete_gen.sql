-- Deletes one Country row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_Country_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.Country
	WHERE ID = @ID;
END
