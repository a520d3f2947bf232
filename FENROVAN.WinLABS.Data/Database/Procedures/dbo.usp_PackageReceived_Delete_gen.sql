-- Deletes one PackageReceived row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_PackageReceived_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.PackageReceived
	WHERE ID = @ID;
END
