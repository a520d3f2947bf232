CREATE PROCEDURE dbo.usp_OBSession_GetSessionCountByOrganizedBowlingId
    @Count int OUTPUT,
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT @Count = COUNT(*)
    FROM dbo.OBSession
    WHERE OrganizedBowlingID = @Id;
END
