CREATE PROCEDURE dbo.usp_DB2Achievement_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		AwardProgramID,
		Name,
		NationalCode,
		AchievementType,
		ApplicationFormType,
		OriginalAvailableFrom,
		OriginalAvailableThru,
		MinimumAge,
		MaximumAge,
		MinimumGameScore,
		MaximumGameScore,
		MinimumSeriesScore,
		MaximumSeriesScore,
		MinimumAverage,
		MaximumAverage,
		MinimumGamesForAverage,
		GamePinsOverAverage,
		SeriesPinsOverAverage,
		OtherRequirement,
		GenderAvailableFor,
		LaneConditions,
		PlayersPerGame,
		ScoringMethod,
		AllowsOpenBowling,
		RecordProcessed,
		AchievmentBasedOn,
		LetterType,
		NumberOfMales,
		NumberOfFemales,
		NumberOfYouth,
		DateCreated,
		DateModified,
		ModifiedBy,
		AvailableFrom,
		AvailableThru
	FROM dbo.DB2Achievement;
END
