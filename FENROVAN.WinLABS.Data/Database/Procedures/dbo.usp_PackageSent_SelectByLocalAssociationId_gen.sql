-- The PackageSent rows of one LocalAssociationID.
CREATE PROCEDURE dbo.usp_PackageSent_SelectByLocalAssociationId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	WHERE LocalAssociationID = @ID;
END
