-- Deletes one LocalAssociation row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_LocalAssociation_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.LocalAssociation
	WHERE ID = @ID;
END
