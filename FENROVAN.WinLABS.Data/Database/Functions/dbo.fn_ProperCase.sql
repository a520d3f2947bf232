-- Proper case for names and addresses ("JOHN SMITH" -> "John Smith"): every letter lower case
-- except the first letter of the text and a letter that follows a space, hyphen, period,
-- apostrophe or slash. Used by usp_Tools_ConvertToProperCase.
CREATE FUNCTION dbo.fn_ProperCase
(
	@Text nvarchar(4000)
)
RETURNS nvarchar(4000)
AS
BEGIN
	IF @Text IS NULL
		RETURN NULL;

	DECLARE @Result nvarchar(4000) = LOWER(@Text);
	DECLARE @i int = 1;
	DECLARE @Length int = LEN(@Result);
	DECLARE @StartOfWord bit = 1;

	WHILE @i <= @Length
	BEGIN
		IF @StartOfWord = 1 AND SUBSTRING(@Result, @i, 1) LIKE '[a-z]'
			SET @Result = STUFF(@Result, @i, 1, UPPER(SUBSTRING(@Result, @i, 1)));
		SET @StartOfWord = CASE WHEN SUBSTRING(@Result, @i, 1) IN (' ', '-', '.', '''', '/') THEN 1 ELSE 0 END;
		SET @i = @i + 1;
	END

	RETURN @Result;
END
