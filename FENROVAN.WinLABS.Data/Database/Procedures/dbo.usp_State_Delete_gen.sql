-- Deletes one State row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_State_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.State
	WHERE ID = @ID;
END
