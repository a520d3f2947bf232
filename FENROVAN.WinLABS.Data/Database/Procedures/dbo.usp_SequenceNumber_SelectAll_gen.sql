-- Every SequenceNumber row.
CREATE PROCEDURE dbo.usp_SequenceNumber_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, TableName, FieldName, SequenceKey, LastSequenceNumber
	FROM dbo.SequenceNumber;
END
