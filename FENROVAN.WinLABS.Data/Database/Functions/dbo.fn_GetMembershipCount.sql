-- How many memberships (not voided) a person has for a bowling year. @AsOf is the report's date
-- text; it is not needed for the count.
CREATE FUNCTION dbo.fn_GetMembershipCount
(
	@PersonID bigint,
	@BowlingYear int,
	@AsOf nvarchar(50)
)
RETURNS int
AS
BEGIN
	RETURN (
		SELECT COUNT(*)
		FROM dbo.BowlerMembership
		WHERE PersonID = @PersonID
			AND BowlingYear = @BowlingYear
			AND Voided = 0);
END
