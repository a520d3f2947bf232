-- The bowler achievements whose application status is @appStatus: the stored code itself, or the
-- code whose name in the Choice table's application-status collection ("AS") is @appStatus.
CREATE PROCEDURE dbo.usp_BowlerAchievement_SelectByApplicationStatus
    @appStatus nvarchar(40)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT ba.*
    FROM dbo.BowlerAchievement ba
    WHERE ba.ApplicationStatus = @appStatus
       OR ba.ApplicationStatus IN (SELECT c.Code FROM dbo.Choice c WHERE c.Collection = 'AS' AND c.Name = @appStatus);
END
