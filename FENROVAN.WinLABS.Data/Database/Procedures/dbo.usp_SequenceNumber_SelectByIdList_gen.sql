-- The SequenceNumber rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_SequenceNumber_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, TableName, FieldName, SequenceKey, LastSequenceNumber
	FROM dbo.SequenceNumber
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
