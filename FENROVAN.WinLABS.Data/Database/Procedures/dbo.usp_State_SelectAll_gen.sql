-- Every State row.
CREATE PROCEDURE dbo.usp_State_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CountryID
	FROM dbo.State;
END
