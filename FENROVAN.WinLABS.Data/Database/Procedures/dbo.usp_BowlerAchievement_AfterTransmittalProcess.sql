-- After a transmittal: marks the rows that usp_BowlerAchievement_SelectAllForTransmittal returns as
-- transmitted and dates those not yet submitted with today. Returns the rows affected.
CREATE PROCEDURE dbo.usp_BowlerAchievement_AfterTransmittalProcess
AS
BEGIN
    UPDATE dbo.BowlerAchievement
    SET Transmitted = 1,
        DateSubmitted = ISNULL(DateSubmitted, CAST(GETDATE() AS date))
    WHERE Transmitted = 0
      AND LocalCopyOnly = 0
      AND (ApplicationStatus = 'P' OR ApplicationClosed = 1);
END
