-- A person's e-mail address ('' when there is none).
CREATE FUNCTION dbo.fn_GetEmailAddress
(
	@PersonID bigint
)
RETURNS nvarchar(255)
AS
BEGIN
	RETURN ISNULL((SELECT TOP 1 EmailAddress FROM dbo.Person WHERE ID = @PersonID), '');
END
