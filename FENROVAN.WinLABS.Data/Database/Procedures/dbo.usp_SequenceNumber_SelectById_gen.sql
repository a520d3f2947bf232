-- One SequenceNumber row by its id.
CREATE PROCEDURE dbo.usp_SequenceNumber_SelectById_gen
	@Id int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, TableName, FieldName, SequenceKey, LastSequenceNumber
	FROM dbo.SequenceNumber
	WHERE ID = @Id;
END
