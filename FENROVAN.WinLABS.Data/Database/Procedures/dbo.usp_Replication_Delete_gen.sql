-- Deletes one Replication row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_Replication_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.[Replication]
	WHERE ID = @Id;
END
