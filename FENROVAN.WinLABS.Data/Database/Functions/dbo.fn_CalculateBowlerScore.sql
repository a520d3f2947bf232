-- The score that qualifies an application for an achievement: the series score when the
-- achievement has a series range, else the highest game score inside its game range (the highest
-- game score when none is inside or there is no range).
CREATE FUNCTION dbo.fn_CalculateBowlerScore
(
	@GameScore1 int,
	@GameScore2 int,
	@GameScore3 int,
	@SeriesScore int,
	@BowlerCurrentAverage int,
	@MinimumSeriesScore int,
	@MaximumSeriesScore int,
	@MinimumGameScore int,
	@MaximumGameScore int
)
RETURNS int
AS
BEGIN
	IF ISNULL(@MinimumSeriesScore, 0) > 0 OR ISNULL(@MaximumSeriesScore, 0) > 0
		RETURN @SeriesScore;

	DECLARE @Games TABLE (Score int NULL);
	INSERT INTO @Games (Score) VALUES (@GameScore1), (@GameScore2), (@GameScore3);

	DECLARE @Score int = (
		SELECT MAX(Score)
		FROM @Games
		WHERE Score >= ISNULL(NULLIF(@MinimumGameScore, 0), 0)
			AND Score <= ISNULL(NULLIF(@MaximumGameScore, 0), 2147483647));

	RETURN ISNULL(@Score, (SELECT MAX(Score) FROM @Games));
END
