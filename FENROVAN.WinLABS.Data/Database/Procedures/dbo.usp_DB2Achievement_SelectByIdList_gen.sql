CREATE PROCEDURE dbo.usp_DB2Achievement_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.AwardProgramID,
		t.Name,
		t.NationalCode,
		t.AchievementType,
		t.ApplicationFormType,
		t.OriginalAvailableFrom,
		t.OriginalAvailableThru,
		t.MinimumAge,
		t.MaximumAge,
		t.MinimumGameScore,
		t.MaximumGameScore,
		t.MinimumSeriesScore,
		t.MaximumSeriesScore,
		t.MinimumAverage,
		t.MaximumAverage,
		t.MinimumGamesForAverage,
		t.GamePinsOverAverage,
		t.SeriesPinsOverAverage,
		t.OtherRequirement,
		t.GenderAvailableFor,
		t.LaneConditions,
		t.PlayersPerGame,
		t.ScoringMethod,
		t.AllowsOpenBowling,
		t.RecordProcessed,
		t.AchievmentBasedOn,
		t.LetterType,
		t.NumberOfMales,
		t.NumberOfFemales,
		t.NumberOfYouth,
		t.DateCreated,
		t.DateModified,
		t.ModifiedBy,
		t.AvailableFrom,
		t.AvailableThru
	FROM dbo.DB2Achievement t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
