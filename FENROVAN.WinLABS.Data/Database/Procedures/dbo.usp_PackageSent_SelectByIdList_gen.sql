-- The PackageSent rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_PackageSent_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
