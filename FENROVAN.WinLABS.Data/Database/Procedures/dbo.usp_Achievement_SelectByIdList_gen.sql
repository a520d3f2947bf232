CREATE PROCEDURE dbo.usp_Achievement_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.Sponsor,
		t.NationalCode,
		t.Seniors,
		t.LocalPointsValue,
		t.RetentionPeriod,
		t.AvailableFrom,
		t.AvailableThru,
		t.MinimumGameScore,
		t.MaximumGameScore,
		t.MinimumSeriesScore,
		t.MaximumSeriesScore,
		t.MinimumAverage,
		t.MaximumAverage,
		t.MinimumGamesForAverage,
		t.GamePinsOverAverage,
		t.SeriesPinsOverAverage,
		t.GenderAvailableFor,
		t.XmitChangeFlag,
		t.HighScore,
		t.LaneConditions,
		t.PlayersPerGame,
		t.ScoringMethod,
		t.AllowsOpenBowling,
		t.Name,
		t.DB2AchievementID
	FROM dbo.Achievement t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
