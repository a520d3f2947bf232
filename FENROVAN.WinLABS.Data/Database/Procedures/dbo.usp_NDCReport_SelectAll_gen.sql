-- Every NDCReport row.
CREATE PROCEDURE dbo.usp_NDCReport_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID
	FROM dbo.NDCReport;
END
