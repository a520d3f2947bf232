-- Every ZipCode row.
CREATE PROCEDURE dbo.usp_ZipCode_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Code, City, State, AreaCode, Country
	FROM dbo.ZipCode;
END
