-- The State rows whose CountryID is in @IdList.
CREATE PROCEDURE dbo.usp_State_SelectByCountryIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CountryID
	FROM dbo.State
	WHERE CountryID IN (SELECT IDParameter FROM @IdList);
END
