-- A bowler's book average of one bowling year (see fn_BookAverages) as text with the hand, e.g.
-- "190R"; NULL when there is none.
CREATE FUNCTION dbo.fn_SimpleBookAverage
(
	@PersonID bigint,
	@BowlingYear int,
	@MinimumGames int,
	@Season nchar(1)
)
RETURNS nvarchar(20)
AS
BEGIN
	RETURN (
		SELECT TOP 1 CONVERT(nvarchar(10), Average) + ISNULL(Hand, '')
		FROM dbo.fn_BookAverages(@MinimumGames, @Season)
		WHERE PersonID = @PersonID AND BowlingYear = @BowlingYear);
END
