-- How many records carry each system-of-record id, over the tables that keep one (people,
-- sessions, averages, memberships, achievements); the largest count first.
CREATE PROCEDURE dbo.usp_FindSystemOfRecord
AS
BEGIN
	SET NOCOUNT ON;
	SELECT CONVERT(bigint, SystemOfRecordID) AS ID,
		CONVERT(bigint, SystemOfRecordID) AS SystemOfRecordId,
		CONVERT(bigint, COUNT(*)) AS SystemOfRecordIdCount
	FROM (
		SELECT SystemOfRecordID FROM dbo.Person
		UNION ALL SELECT SystemOfRecordID FROM dbo.OBSession
		UNION ALL SELECT SystemOfRecordID FROM dbo.BowlerAverage
		UNION ALL SELECT SystemOfRecordID FROM dbo.BowlerMembership
		UNION ALL SELECT SystemOfRecordID FROM dbo.BowlerAchievement
	) r
	WHERE SystemOfRecordID IS NOT NULL
	GROUP BY SystemOfRecordID
	ORDER BY COUNT(*) DESC;
END
