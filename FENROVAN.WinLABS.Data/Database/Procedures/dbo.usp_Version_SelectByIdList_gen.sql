-- The Version rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_Version_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, VersionNumber, Status, DatabaseLock
	FROM dbo.Version
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
