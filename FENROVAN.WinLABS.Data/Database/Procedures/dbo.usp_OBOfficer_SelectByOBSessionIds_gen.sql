CREATE PROCEDURE dbo.usp_OBOfficer_SelectByOBSessionIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        OBSessionID,
        PersonID,
        Role,
        XmitChangeFlag,
        ReplicationLock,
        IsYouth
    FROM dbo.OBOfficer
    WHERE OBSessionID IN (SELECT IDParameter FROM @IdList);
END
