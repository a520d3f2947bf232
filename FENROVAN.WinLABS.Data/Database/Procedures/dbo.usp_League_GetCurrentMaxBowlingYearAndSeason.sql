CREATE PROCEDURE dbo.usp_League_GetCurrentMaxBowlingYearAndSeason
    @OBType nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @MaxYear smallint;

    SELECT @MaxYear = MAX(s.BowlingYear)
    FROM dbo.OBSession s
        INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE ob.OBType = @OBType
        AND s.CurrentSeason = 1;

    SELECT DISTINCT s.BowlingYear, s.Season
    FROM dbo.OBSession s
        INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE ob.OBType = @OBType
        AND s.CurrentSeason = 1
        AND s.BowlingYear = @MaxYear
        AND s.Season IS NOT NULL;
END
