-- A name last name first, e.g. "Smith, John Q. Jr", or "Smith, John, Jr" without a middle
-- initial (as NameCreator.FullNameLastFirstWithInitialAndLineage builds it).
CREATE FUNCTION dbo.fn_LastNameFirst
(
	@FirstName nvarchar(255),
	@MiddleInit nvarchar(255),
	@LastName nvarchar(255),
	@Lineage nvarchar(255)
)
RETURNS nvarchar(1000)
AS
BEGIN
	DECLARE @Name nvarchar(1000) = ISNULL(@LastName, '') + ', ' + ISNULL(@FirstName, '');
	IF ISNULL(@MiddleInit, '') <> ''
		SET @Name = @Name + ' ' + @MiddleInit + '.';
	IF ISNULL(@Lineage, '') <> ''
		SET @Name = @Name + CASE WHEN ISNULL(@MiddleInit, '') <> '' THEN ' ' ELSE ', ' END + @Lineage;
	RETURN @Name;
END
