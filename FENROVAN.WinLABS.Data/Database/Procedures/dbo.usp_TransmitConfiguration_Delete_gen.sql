-- Deletes one TransmitConfiguration row by its id; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_TransmitConfiguration_Delete_gen
	@Id int
AS
BEGIN
	DELETE FROM dbo.TransmitConfiguration
	WHERE ID = @Id;
END
