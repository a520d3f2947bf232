-- Deletes one Version row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_Version_Delete_gen
	@Id int
AS
BEGIN
	DELETE FROM dbo.Version
	WHERE ID = @Id;
END
