-- Deletes one TransmittalReport row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_TransmittalReport_Delete_gen
	@Id int
AS
BEGIN
	DELETE FROM dbo.TransmittalReport
	WHERE ID = @Id;
END
