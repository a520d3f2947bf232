-- Start New Season: deletes the averages of the bowling year and season given and of every
-- earlier one (within a bowling year the winter season comes before the summer season). With
-- @EndingAfter, averages of leagues whose schedule ends after that date are kept.
CREATE PROCEDURE dbo.usp_Tools_DeleteAverages
	@Year smallint,
	@Season nvarchar(1),
	@EndingAfter datetime = NULL
AS
BEGIN
	DECLARE @EndingAfterDate datetime = @EndingAfter;

	DECLARE @Deleted TABLE (ID bigint NOT NULL PRIMARY KEY);
	INSERT INTO @Deleted (ID)
	SELECT ba.ID
	FROM dbo.BowlerAverage ba
		LEFT OUTER JOIN dbo.OBSession s ON s.ID = ba.OBSessionID
	WHERE (ba.BowlingYear < @Year
			OR (ba.BowlingYear = @Year AND (@Season = 'S' OR ba.Season = 'W')))
		AND (@EndingAfterDate IS NULL OR s.ScheduleEnds IS NULL OR s.ScheduleEnds <= @EndingAfterDate);

	-- a participant keeps no reference to an average that is gone
	UPDATE dbo.OBParticipant
	SET PrimaryAverageID = NULL
	WHERE PrimaryAverageID IN (SELECT ID FROM @Deleted);

	DELETE FROM dbo.BowlerAverage
	WHERE ID IN (SELECT ID FROM @Deleted);
END
