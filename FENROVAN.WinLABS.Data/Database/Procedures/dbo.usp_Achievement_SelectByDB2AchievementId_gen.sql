CREATE PROCEDURE dbo.usp_Achievement_SelectByDB2AchievementId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		Sponsor,
		NationalCode,
		Seniors,
		LocalPointsValue,
		RetentionPeriod,
		AvailableFrom,
		AvailableThru,
		MinimumGameScore,
		MaximumGameScore,
		MinimumSeriesScore,
		MaximumSeriesScore,
		MinimumAverage,
		MaximumAverage,
		MinimumGamesForAverage,
		GamePinsOverAverage,
		SeriesPinsOverAverage,
		GenderAvailableFor,
		XmitChangeFlag,
		HighScore,
		LaneConditions,
		PlayersPerGame,
		ScoringMethod,
		AllowsOpenBowling,
		Name,
		DB2AchievementID
	FROM dbo.Achievement
	WHERE DB2AchievementID = @ID;
END
