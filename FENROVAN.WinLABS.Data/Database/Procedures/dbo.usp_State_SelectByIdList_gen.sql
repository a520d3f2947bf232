-- The State rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_State_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CountryID
	FROM dbo.State
	WHERE ID IN (SELECT IDParameter FROM @IdList);
END
