-- A name first name first, e.g. "John Q. Smith, Jr"; an empty middle initial or lineage is left
-- out with its punctuation (as NameCreator.GetFirstNameFirst builds it).
CREATE FUNCTION dbo.fn_FirstNameFirst
(
	@FirstName nvarchar(255),
	@MiddleInit nvarchar(255),
	@LastName nvarchar(255),
	@Lineage nvarchar(255)
)
RETURNS nvarchar(1000)
AS
BEGIN
	DECLARE @Name nvarchar(1000) = ISNULL(@FirstName, '')
		+ CASE WHEN ISNULL(@MiddleInit, '') <> '' THEN ' ' + @MiddleInit + '.' ELSE '' END
		+ ' ' + ISNULL(@LastName, '');
	IF ISNULL(@Lineage, '') <> ''
		SET @Name = @Name + ', ' + @Lineage;
	RETURN @Name;
END
