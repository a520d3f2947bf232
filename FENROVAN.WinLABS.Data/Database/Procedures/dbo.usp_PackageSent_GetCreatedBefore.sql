-- The packages sent that were created before a date (the clean-up of old packages deletes them).
CREATE PROCEDURE dbo.usp_PackageSent_GetCreatedBefore
	@CreatedBefore datetime
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	WHERE Created < @CreatedBefore
	ORDER BY Created;
END
