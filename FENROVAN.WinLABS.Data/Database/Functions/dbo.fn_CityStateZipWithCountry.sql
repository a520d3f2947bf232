-- The last line of an address: "City, ST 12345", followed by the country when one is given and
-- it is not the United States.
CREATE FUNCTION dbo.fn_CityStateZipWithCountry
(
	@City nvarchar(255),
	@State nvarchar(255),
	@Zip nvarchar(255),
	@Country nvarchar(255)
)
RETURNS nvarchar(1000)
AS
BEGIN
	DECLARE @Line nvarchar(1000) = LTRIM(RTRIM(
		ISNULL(@City, '')
		+ CASE WHEN ISNULL(@City, '') <> '' AND ISNULL(@State, '') <> '' THEN ', ' ELSE '' END
		+ ISNULL(@State, '')
		+ CASE WHEN ISNULL(@Zip, '') <> '' THEN ' ' + @Zip ELSE '' END));
	IF ISNULL(@Country, '') NOT IN ('', 'US', 'USA', 'United States')
		SET @Line = @Line + ' ' + @Country;
	RETURN @Line;
END
