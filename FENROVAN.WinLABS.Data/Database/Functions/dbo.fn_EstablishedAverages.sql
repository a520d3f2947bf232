-- The established averages: every average (voided ones too, which callers filter out) of at
-- least @MinimumGames games in the seasons chosen, with the columns of BowlerAverage.
-- @Season is the report filter's choice: A winter only, B summer only, C summer only where the
-- bowler has no winter average that year, D winter and summer.
CREATE FUNCTION dbo.fn_EstablishedAverages
(
	@MinimumGames int,
	@Season nchar(1)
)
RETURNS TABLE
AS
RETURN
(
	SELECT ba.ID, ba.PersonID, ba.BowlingYear, ba.Season, ba.Pins, ba.Games, ba.Average, ba.Hand, ba.VoidedBy, ba.Reason,
		ba.IsVoided, ba.OBSessionID, ba.GameFormat, ba.OBSessionName, ba.OBSessionSanctionNo, ba.EnteredByNationalID, ba.IsYouth
	FROM dbo.BowlerAverage ba
	WHERE ba.Games >= ISNULL(@MinimumGames, 0)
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
);
