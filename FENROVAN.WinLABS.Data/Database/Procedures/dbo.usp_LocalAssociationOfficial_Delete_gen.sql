-- Deletes one LocalAssociationOfficial row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.LocalAssociationOfficial
	WHERE ID = @ID;
END
