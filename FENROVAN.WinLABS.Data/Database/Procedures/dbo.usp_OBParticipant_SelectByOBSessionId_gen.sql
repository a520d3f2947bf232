CREATE PROCEDURE dbo.usp_OBParticipant_SelectByOBSessionId_gen
    @ID bigint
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
    WHERE OBSessionID = @ID;
END
