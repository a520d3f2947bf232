-- The PackageReceived rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
