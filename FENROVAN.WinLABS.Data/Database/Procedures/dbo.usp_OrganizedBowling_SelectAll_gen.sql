CREATE PROCEDURE dbo.usp_OrganizedBowling_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        Name,
        OBType,
        XmitChangeFlag,
        ReplicationLock
    FROM dbo.OrganizedBowling;
END
