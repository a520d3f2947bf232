-- The counters kept under one key.
CREATE PROCEDURE dbo.usp_SequenceNumber_SelectBySequenceKey
	@SequenceKey nvarchar(30)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, TableName, FieldName, SequenceKey, LastSequenceNumber
	FROM dbo.SequenceNumber
	WHERE SequenceKey = @SequenceKey;
END
