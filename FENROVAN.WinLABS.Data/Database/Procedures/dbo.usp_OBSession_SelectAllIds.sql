CREATE PROCEDURE dbo.usp_OBSession_SelectAllIds
    @OBType nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON;

    SELECT s.ID AS Id
    FROM dbo.OBSession s
        INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE ob.OBType = @OBType;
END
