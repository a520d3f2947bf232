CREATE PROCEDURE dbo.usp_OBParticipant_SelectByPersonIdsAndSessionIds
    @PersonIDs dbo.IdListTable READONLY,
    @SessionIds dbo.IdListTable READONLY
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
    WHERE PersonID IN (SELECT IDParameter FROM @PersonIDs)
        AND OBSessionID IN (SELECT IDParameter FROM @SessionIds);
END
