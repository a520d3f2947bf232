-- Every PackageReceived row.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived;
END
