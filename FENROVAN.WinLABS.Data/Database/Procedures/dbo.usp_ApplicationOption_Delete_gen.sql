-- Deletes one ApplicationOption row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_ApplicationOption_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.ApplicationOption
	WHERE ID = @ID;
END
