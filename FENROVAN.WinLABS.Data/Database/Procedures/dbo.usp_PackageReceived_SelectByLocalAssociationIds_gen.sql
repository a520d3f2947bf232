-- The PackageReceived rows whose LocalAssociationID is in @IdList.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectByLocalAssociationIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE LocalAssociationID IN (SELECT IDParameter FROM @IdList);
END
