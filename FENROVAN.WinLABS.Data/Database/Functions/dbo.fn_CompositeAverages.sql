-- The composite average of each bowler and bowling year: all pins over all games of the
-- averages (not voided) in the seasons chosen, kept when the games come to at least
-- @MinimumGames. Hand and game format are those of the average with the most games; Season is
-- the one season when only one counted, else NULL. Converted is always 0, as in fn_BookAverages.
-- @Season is the report filter's choice: A winter only, B summer only, C summer only where the
-- bowler has no winter average that year, D winter and summer.
CREATE FUNCTION dbo.fn_CompositeAverages
(
	@MinimumGames int,
	@Season nchar(1)
)
RETURNS TABLE
AS
RETURN
(
	SELECT c.PersonID,
		c.BowlingYear,
		c.Season,
		c.Pins,
		c.Games,
		CONVERT(smallint, c.Pins / c.Games) AS Average,
		m.Hand,
		m.GameFormat,
		CONVERT(bit, 0) AS IsVoided,
		m.IsYouth,
		CONVERT(bit, 0) AS Converted
	FROM (
		SELECT ba.PersonID,
			ba.BowlingYear,
			CASE WHEN MIN(ba.Season) = MAX(ba.Season) THEN MIN(ba.Season) END AS Season,
			SUM(ISNULL(ba.Pins, CONVERT(int, ba.Average) * ba.Games)) AS Pins,
			SUM(ba.Games) AS Games
		FROM dbo.BowlerAverage ba
		WHERE ba.IsVoided = 0
			AND ba.Games > 0
			AND (
			(@Season = 'A' AND ba.Season = 'W')
			OR (@Season = 'B' AND ba.Season = 'S')
			OR (@Season = 'C' AND (ba.Season = 'W' OR NOT EXISTS (
				SELECT 1
				FROM dbo.BowlerAverage w
				WHERE w.PersonID = ba.PersonID
					AND w.BowlingYear = ba.BowlingYear
					AND w.Season = 'W'
					AND w.IsVoided = 0
					AND w.Games >= ISNULL(@MinimumGames, 0))))
			OR (@Season = 'D' AND ba.Season IN ('W', 'S')))
		GROUP BY ba.PersonID, ba.BowlingYear
		HAVING SUM(ba.Games) >= ISNULL(@MinimumGames, 0)
	) c
		CROSS APPLY (
			SELECT TOP 1 ba.Hand, ba.GameFormat, ba.IsYouth
			FROM dbo.BowlerAverage ba
			WHERE ba.PersonID = c.PersonID
				AND (ba.BowlingYear = c.BowlingYear OR (ba.BowlingYear IS NULL AND c.BowlingYear IS NULL))
				AND ba.IsVoided = 0
			ORDER BY ba.Games DESC
		) m
);
