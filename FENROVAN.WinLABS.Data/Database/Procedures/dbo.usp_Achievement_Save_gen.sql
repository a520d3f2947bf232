CREATE PROCEDURE dbo.usp_Achievement_Save_gen
	@ID bigint OUTPUT,
	@Sponsor nvarchar(1),
	@NationalCode nvarchar(6),
	@Seniors bit,
	@LocalPointsValue smallint,
	@RetentionPeriod smallint,
	@AvailableFrom datetime,
	@AvailableThru datetime,
	@MinimumGameScore smallint,
	@MaximumGameScore smallint,
	@MinimumSeriesScore smallint,
	@MaximumSeriesScore smallint,
	@MinimumAverage smallint,
	@MaximumAverage smallint,
	@MinimumGamesForAverage smallint,
	@GamePinsOverAverage smallint,
	@SeriesPinsOverAverage smallint,
	@GenderAvailableFor nvarchar(1),
	@XmitChangeFlag bit,
	@HighScore bit,
	@LaneConditions nvarchar(1),
	@PlayersPerGame nvarchar(1),
	@ScoringMethod nvarchar(1),
	@AllowsOpenBowling bit,
	@Name nvarchar(50),
	@DB2AchievementID bigint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.Achievement WHERE ID = @ID)
		UPDATE dbo.Achievement
		SET	Sponsor = @Sponsor,
			NationalCode = @NationalCode,
			Seniors = @Seniors,
			LocalPointsValue = @LocalPointsValue,
			RetentionPeriod = @RetentionPeriod,
			AvailableFrom = @AvailableFrom,
			AvailableThru = @AvailableThru,
			MinimumGameScore = @MinimumGameScore,
			MaximumGameScore = @MaximumGameScore,
			MinimumSeriesScore = @MinimumSeriesScore,
			MaximumSeriesScore = @MaximumSeriesScore,
			MinimumAverage = @MinimumAverage,
			MaximumAverage = @MaximumAverage,
			MinimumGamesForAverage = @MinimumGamesForAverage,
			GamePinsOverAverage = @GamePinsOverAverage,
			SeriesPinsOverAverage = @SeriesPinsOverAverage,
			GenderAvailableFor = @GenderAvailableFor,
			XmitChangeFlag = @XmitChangeFlag,
			HighScore = @HighScore,
			LaneConditions = @LaneConditions,
			PlayersPerGame = @PlayersPerGame,
			ScoringMethod = @ScoringMethod,
			AllowsOpenBowling = @AllowsOpenBowling,
			Name = @Name,
			DB2AchievementID = @DB2AchievementID
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.Achievement (ID, Sponsor, NationalCode, Seniors, LocalPointsValue, RetentionPeriod, AvailableFrom, AvailableThru, MinimumGameScore, MaximumGameScore, MinimumSeriesScore, MaximumSeriesScore, MinimumAverage, MaximumAverage, MinimumGamesForAverage, GamePinsOverAverage, SeriesPinsOverAverage, GenderAvailableFor, XmitChangeFlag, HighScore, LaneConditions, PlayersPerGame, ScoringMethod, AllowsOpenBowling, Name, DB2AchievementID)
		VALUES (@ID, @Sponsor, @NationalCode, @Seniors, @LocalPointsValue, @RetentionPeriod, @AvailableFrom, @AvailableThru, @MinimumGameScore, @MaximumGameScore, @MinimumSeriesScore, @MaximumSeriesScore, @MinimumAverage, @MaximumAverage, @MinimumGamesForAverage, @GamePinsOverAverage, @SeriesPinsOverAverage, @GenderAvailableFor, @XmitChangeFlag, @HighScore, @LaneConditions, @PlayersPerGame, @ScoringMethod, @AllowsOpenBowling, @Name, @DB2AchievementID);
	END
END
