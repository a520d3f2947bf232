-- Every package sent, oldest first.
CREATE PROCEDURE dbo.usp_PackageSent_SelectAll
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats
	FROM dbo.PackageSent
	ORDER BY Created, SequenceNo;
END
