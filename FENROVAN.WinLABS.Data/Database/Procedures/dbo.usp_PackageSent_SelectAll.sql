-- Every package sent, oldest first, with the dates its response package was received and printed.
CREATE PROCEDURE dbo.usp_PackageSent_SelectAll
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ps.ID, ps.LocalAssociationID, ps.Topic, ps.SequenceNo, ps.FileName, ps.Created, ps.Contents, ps.CSZFileName, ps.Sent, ps.ResponseRequired, ps.ResponseReceivedID, ps.Status, ps.Stats,
		pr.Received, pr.ResultsPrinted
	FROM dbo.PackageSent ps
	LEFT JOIN dbo.PackageReceived pr ON pr.ID = ps.ResponseReceivedID
	ORDER BY ps.Created, ps.SequenceNo;
END
