-- A bowler's composite average of one bowling year (see fn_CompositeAverages) as text with the
-- hand, e.g. "190R"; NULL when there is none.
CREATE FUNCTION dbo.fn_CompositeAverage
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
		FROM dbo.fn_CompositeAverages(@MinimumGames, @Season)
		WHERE PersonID = @PersonID AND BowlingYear = @BowlingYear);
END
