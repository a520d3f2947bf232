CREATE PROCEDURE dbo.usp_League_ExistByActiveAndNameAndType
    @Exists bit OUTPUT,
    @Active bit,
    @Name nvarchar(50),
    @OBType nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON;

    SET @Exists = 0;

    IF EXISTS (SELECT 1
               FROM dbo.OBSession s
                   INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
               WHERE ob.Name = @Name
                   AND s.Active = @Active
                   AND ob.OBType = @OBType)
        SET @Exists = 1;
END
