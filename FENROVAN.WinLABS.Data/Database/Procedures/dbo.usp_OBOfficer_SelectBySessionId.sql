CREATE PROCEDURE dbo.usp_OBOfficer_SelectBySessionId
    @OBSessionID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        o.ID,
        o.OBSessionID,
        o.PersonID,
        o.Role,
        o.XmitChangeFlag,
        o.ReplicationLock,
        o.IsYouth,
        pe.FirstName,
        pe.LastName,
        pe.Address1,
        pe.City,
        pe.State,
        pe.Zip,
        pe.NationalIDPrefix,
        pe.NationalIDSuffix
    FROM dbo.OBOfficer o
        LEFT JOIN dbo.Person pe ON pe.ID = o.PersonID
    WHERE o.OBSessionID = @OBSessionID;
END
