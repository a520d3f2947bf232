-- The score of an achievement application: the series score when there is one, else the highest
-- game score.
CREATE FUNCTION dbo.fn_AchievementScore
(
	@BowlerAchievementID bigint
)
RETURNS int
AS
BEGIN
	RETURN (
		SELECT CASE WHEN ISNULL(SeriesScore, 0) > 0 THEN SeriesScore
			ELSE (SELECT MAX(g) FROM (VALUES (GameScore1), (GameScore2), (GameScore3)) s(g)) END
		FROM dbo.BowlerAchievement
		WHERE ID = @BowlerAchievementID);
END
