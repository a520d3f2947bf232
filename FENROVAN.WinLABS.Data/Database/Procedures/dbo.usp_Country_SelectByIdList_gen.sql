-- The Country rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_Country_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CodeName
	FROM dbo.Country
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
