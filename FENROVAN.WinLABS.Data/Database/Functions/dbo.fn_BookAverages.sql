-- The book average of each bowler and bowling year: of the averages (not voided) of at least
-- @MinimumGames games in the seasons chosen, the one with the most games (the higher average on
-- a tie), with the columns of BowlerAverage. Converted is always 0: an average converted from
-- another game format is worked out when it is read and never stored in BowlerAverage.
-- @Season is the report filter's choice: A winter only, B summer only, C summer only where the
-- bowler has no winter average that year, D winter and summer.
CREATE FUNCTION dbo.fn_BookAverages
(
	@MinimumGames int,
	@Season nchar(1)
)
RETURNS TABLE
AS
RETURN
(
	SELECT ID, PersonID, BowlingYear, Season, Pins, Games, Average, Hand, VoidedBy, Reason,
		IsVoided, OBSessionID, GameFormat, OBSessionName, OBSessionSanctionNo, EnteredByNationalID, IsYouth,
		CONVERT(bit, 0) AS Converted
	FROM (
		SELECT ba.ID, ba.PersonID, ba.BowlingYear, ba.Season, ba.Pins, ba.Games, ba.Average, ba.Hand, ba.VoidedBy, ba.Reason,
		ba.IsVoided, ba.OBSessionID, ba.GameFormat, ba.OBSessionName, ba.OBSessionSanctionNo, ba.EnteredByNationalID, ba.IsYouth,
			ROW_NUMBER() OVER (PARTITION BY ba.PersonID, ba.BowlingYear ORDER BY ba.Games DESC, ba.Average DESC, ba.ID) AS RowNumber
		FROM dbo.BowlerAverage ba
		WHERE ba.IsVoided = 0
			AND ba.Games >= ISNULL(@MinimumGames, 0)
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
	) b
	WHERE RowNumber = 1
);
