-- Deletes one NDCReport row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_NDCReport_Delete_gen
	@Id bigint
AS
BEGIN
	DELETE FROM dbo.NDCReport
	WHERE ID = @Id;
END
