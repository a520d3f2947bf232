CREATE PROCEDURE dbo.usp_OBParticipant_SelectBySessionId
    @SessionID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        OBSessionID,
        PersonID,
        Active,
        RosterChangeFlag,
        PrimaryAverageID,
        XmitChangeFlag,
        ReplicationLock,
        IsYouth
    FROM dbo.OBParticipant
    WHERE OBSessionID = @SessionID;
END
