-- The ZipCode rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_ZipCode_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Code, City, State, AreaCode, Country
	FROM dbo.ZipCode
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
