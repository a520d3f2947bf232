-- One PackageReceived row by its id.
CREATE PROCEDURE dbo.usp_PackageReceived_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject
	FROM dbo.PackageReceived
	WHERE ID = @ID;
END
