-- One PackageSent row by its id.
CREATE PROCEDURE dbo.usp_PackageSent_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	WHERE ID = @ID;
END
