CREATE PROCEDURE dbo.usp_OBParticipant_SelectByPersonIdAndSessionId
    @PersonID bigint,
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
    WHERE PersonID = @PersonID
        AND OBSessionID = @SessionID;
END
