CREATE PROCEDURE dbo.usp_OrganizedBowling_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
