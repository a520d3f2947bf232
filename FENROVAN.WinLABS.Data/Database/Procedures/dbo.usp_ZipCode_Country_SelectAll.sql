-- The countries that occur in the zip code list, as lookups (code and name).
CREATE PROCEDURE dbo.usp_ZipCode_Country_SelectAll
AS
BEGIN
	SET NOCOUNT ON;
	SELECT z.Country AS Code,
		ISNULL(MAX(c.Name), z.Country) AS Name
	FROM dbo.ZipCode z
		LEFT OUTER JOIN dbo.Country c ON c.Code = z.Country
	WHERE z.Country IS NOT NULL AND z.Country <> ''
	GROUP BY z.Country
	ORDER BY z.Country;
END
