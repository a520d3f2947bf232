-- The NDCReport rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_NDCReport_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID
	FROM dbo.NDCReport
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
