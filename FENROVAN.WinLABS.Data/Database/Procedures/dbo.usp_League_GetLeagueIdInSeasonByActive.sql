CREATE PROCEDURE dbo.usp_League_GetLeagueIdInSeasonByActive
    @BowlingYear smallint,
    @Season nvarchar(1),
    @Active bit,
    @OBType nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT s.ID AS Id
    FROM dbo.OBSession s
        INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE s.BowlingYear = @BowlingYear
        AND s.Season = @Season
        AND s.Active = @Active
        AND ob.OBType = @OBType;
END
