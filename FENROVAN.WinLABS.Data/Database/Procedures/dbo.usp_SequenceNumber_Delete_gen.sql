-- Deletes one SequenceNumber row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_SequenceNumber_Delete_gen
	@Id int
AS
BEGIN
	DELETE FROM dbo.SequenceNumber
	WHERE ID = @Id;
END
