CREATE PROCEDURE dbo.usp_OBOfficer_SelectByOBSessionId_gen
    @ID bigint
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
    WHERE OBSessionID = @ID;
END
