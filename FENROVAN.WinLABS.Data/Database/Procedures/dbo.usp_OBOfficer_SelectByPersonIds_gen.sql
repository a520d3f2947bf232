CREATE PROCEDURE dbo.usp_OBOfficer_SelectByPersonIds_gen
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
    WHERE PersonID IN (SELECT IDParameter FROM @IdList);
END
