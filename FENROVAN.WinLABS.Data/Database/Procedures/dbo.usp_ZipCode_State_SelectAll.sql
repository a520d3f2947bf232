-- The states that occur in the zip code list, as lookups (code and name).
CREATE PROCEDURE dbo.usp_ZipCode_State_SelectAll
AS
BEGIN
	SET NOCOUNT ON;
	SELECT z.State AS Code,
		ISNULL(MAX(s.Name), z.State) AS Name
	FROM dbo.ZipCode z
		LEFT OUTER JOIN dbo.State s ON s.Code = z.State
	WHERE z.State IS NOT NULL AND z.State <> ''
	GROUP BY z.State
	ORDER BY z.State;
END
