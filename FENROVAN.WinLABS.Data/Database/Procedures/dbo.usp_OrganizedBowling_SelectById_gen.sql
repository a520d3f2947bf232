CREATE PROCEDURE dbo.usp_OrganizedBowling_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        Name,
        OBType,
        XmitChangeFlag,
        ReplicationLock
    FROM dbo.OrganizedBowling
    WHERE ID = @ID;
END
