-- The received package with a sequence number; the caller keeps the first row, the latest one.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectBySequenceNumber
	@SequenceNo int
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE SequenceNo = @SequenceNo
	ORDER BY Received DESC;
END
