CREATE PROCEDURE dbo.usp_OBOfficer_SelectAll_gen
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
    FROM dbo.OBOfficer;
END
