-- Every Country row.
CREATE PROCEDURE dbo.usp_Country_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CodeName
	FROM dbo.Country;
END
