-- The NDCReport rows whose PackageReceived is in @IdList.
CREATE PROCEDURE dbo.usp_NDCReport_SelectByPackageReceiveds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID
	FROM dbo.NDCReport
	WHERE PackageReceived IN (SELECT IDParameter FROM @IdList);
END
