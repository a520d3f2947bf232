-- The dues a bowler's memberships bought through a league session come to (local, state and
-- national dues of the memberships that are not voided).
CREATE FUNCTION dbo.fn_CalculateBowlerDues
(
	@OBSessionID bigint,
	@PersonID bigint
)
RETURNS float
AS
BEGIN
	RETURN (
		SELECT SUM(ISNULL(LocalDues, 0) + ISNULL(StateDues, 0) + ISNULL(NationalDues, 0))
		FROM dbo.BowlerMembership
		WHERE OBSessionID = @OBSessionID
			AND PersonID = @PersonID
			AND Voided = 0);
END
