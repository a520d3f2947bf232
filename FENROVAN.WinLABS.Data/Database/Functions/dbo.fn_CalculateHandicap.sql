-- A team's handicap in its event: the team's stored handicap when it has one, else the sum of
-- the handicaps of its bowlers (those who bowled) in the team's handicapped division over the
-- event's games per series.
CREATE FUNCTION dbo.fn_CalculateHandicap
(
	@TrnTeamID bigint,
	@TrnEventID bigint,
	@OBSessionID bigint
)
RETURNS int
AS
BEGIN
	DECLARE @Handicap int, @DivisionID bigint, @Games int;
	SELECT @Handicap = t.Handicap, @DivisionID = t.HandicappedDivisionID, @Games = e.GamesPerSeries
	FROM dbo.TrnTeam t
		INNER JOIN dbo.TrnEvent e ON e.ID = t.TrnEventID
	WHERE t.ID = @TrnTeamID AND e.ID = @TrnEventID AND e.OBSessionID = @OBSessionID;

	IF ISNULL(@Handicap, 0) > 0
		RETURN @Handicap;
	IF @DivisionID IS NULL
		RETURN 0;

	RETURN ISNULL((
		SELECT SUM(dbo.fn_GetTeamDivisionHandicap(@DivisionID, tp.EnteringAverage, @Games, 1))
		FROM dbo.TrnTeamParticipant tp
		WHERE tp.TrnTeamID = @TrnTeamID
			AND tp.DidNotBowl = 0), 0);
END
