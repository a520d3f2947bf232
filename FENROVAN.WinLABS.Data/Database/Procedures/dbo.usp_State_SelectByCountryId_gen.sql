-- The State rows of one CountryID.
CREATE PROCEDURE dbo.usp_State_SelectByCountryId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CountryID
	FROM dbo.State
	WHERE CountryID = @ID;
END
