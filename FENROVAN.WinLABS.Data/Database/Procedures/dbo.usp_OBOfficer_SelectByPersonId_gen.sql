CREATE PROCEDURE dbo.usp_OBOfficer_SelectByPersonId_gen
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
    WHERE PersonID = @ID;
END
