-- The bowler achievements due for transmittal: not yet transmitted, not a local copy only, and
-- either pending (status P) or closed.
CREATE PROCEDURE dbo.usp_BowlerAchievement_SelectAllForTransmittal
AS
BEGIN
    SET NOCOUNT ON;

    SELECT ba.*
    FROM dbo.BowlerAchievement ba
    WHERE ba.Transmitted = 0
      AND ba.LocalCopyOnly = 0
      AND (ba.ApplicationStatus = 'P' OR ba.ApplicationClosed = 1);
END
