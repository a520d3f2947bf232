-- One NDCReport row by its id.
CREATE PROCEDURE dbo.usp_NDCReport_SelectById_gen
	@Id bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID
	FROM dbo.NDCReport
	WHERE ID = @Id;
END
