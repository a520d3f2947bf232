-- The PackageSent rows whose LocalAssociationID is in @IdList.
CREATE PROCEDURE dbo.usp_PackageSent_SelectByLocalAssociationIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	WHERE LocalAssociationID IN (SELECT IDParameter FROM @IdList);
END
