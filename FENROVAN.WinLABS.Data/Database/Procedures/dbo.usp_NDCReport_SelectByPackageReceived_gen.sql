-- The NDCReport rows of one PackageReceived.
CREATE PROCEDURE dbo.usp_NDCReport_SelectByPackageReceived_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID
	FROM dbo.NDCReport
	WHERE PackageReceived = @ID;
END
