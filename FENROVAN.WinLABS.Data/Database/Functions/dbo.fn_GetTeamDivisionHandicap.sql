-- A handicap in a tournament division, as TrnDivisionService.getHandicap works it out:
-- (base average - entering average) * games * percentage, truncated, never below 0; no average
-- (0) gives no handicap. With @UseMaxHandicap the division's maximum (when above 0) caps it.
CREATE FUNCTION dbo.fn_GetTeamDivisionHandicap
(
	@TrnDivisionID bigint,
	@EnteringAverage int,
	@GamesPerSeries int,
	@UseMaxHandicap bit
)
RETURNS int
AS
BEGIN
	IF ISNULL(@EnteringAverage, 0) = 0
		RETURN 0;

	DECLARE @BaseAverage int, @Percentage decimal(18, 6), @Maximum int;
	SELECT @BaseAverage = ISNULL(HandicapBaseAverage, 0),
		@Percentage = CONVERT(decimal(18, 6), ISNULL(HandicapPercentage, 0)),
		@Maximum = MaxHandicapAllowed
	FROM dbo.TrnDivision
	WHERE ID = @TrnDivisionID;

	DECLARE @Handicap int = CONVERT(int, CONVERT(decimal(18, 6), (ISNULL(@BaseAverage, 0) - @EnteringAverage) * ISNULL(@GamesPerSeries, 0)) * ISNULL(@Percentage, 0));
	IF @Handicap < 0
		RETURN 0;
	IF @UseMaxHandicap = 1 AND @Maximum > 0 AND @Handicap > @Maximum
		RETURN @Maximum;
	RETURN @Handicap;
END
