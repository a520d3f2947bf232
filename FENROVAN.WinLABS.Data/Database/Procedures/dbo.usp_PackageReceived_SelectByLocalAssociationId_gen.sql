-- The PackageReceived rows of one LocalAssociationID.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectByLocalAssociationId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE LocalAssociationID = @ID;
END
