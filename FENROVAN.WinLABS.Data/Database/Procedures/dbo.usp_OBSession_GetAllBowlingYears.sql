CREATE PROCEDURE dbo.usp_OBSession_GetAllBowlingYears
    @OBType nvarchar(1),
    @CenterId bigint = NULL
AS
BEGIN
    SET NOCOUNT ON;

    SELECT DISTINCT s.BowlingYear
    FROM dbo.OBSession s
        INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE ob.OBType = @OBType
        AND s.BowlingYear IS NOT NULL
        AND (@CenterId IS NULL OR s.CenterID = @CenterId)
    ORDER BY s.BowlingYear DESC;
END
