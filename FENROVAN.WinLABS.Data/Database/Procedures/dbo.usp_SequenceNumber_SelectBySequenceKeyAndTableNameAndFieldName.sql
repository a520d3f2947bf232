-- The counter of one key, table and field (e.g. an event's recap sheet numbers).
CREATE PROCEDURE dbo.usp_SequenceNumber_SelectBySequenceKeyAndTableNameAndFieldName
	@SequenceKey nvarchar(30),
	@TableName nvarchar(30),
	@FieldName nvarchar(30)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, TableName, FieldName, SequenceKey, LastSequenceNumber
	FROM dbo.SequenceNumber
	WHERE SequenceKey = @SequenceKey
		AND TableName = @TableName
		AND FieldName = @FieldName;
END
