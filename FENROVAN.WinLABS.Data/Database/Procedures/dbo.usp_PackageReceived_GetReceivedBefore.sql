-- The packages received before a date (the clean-up of old packages deletes them and their files).
CREATE PROCEDURE dbo.usp_PackageReceived_GetReceivedBefore
	@ReceivedBefore datetime
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE Received < @ReceivedBefore
	ORDER BY Received;
END
