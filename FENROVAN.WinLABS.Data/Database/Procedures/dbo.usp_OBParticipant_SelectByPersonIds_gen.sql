CREATE PROCEDURE dbo.usp_OBParticipant_SelectByPersonIds_gen
    @IdList dbo.IdListTable READONLY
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
    WHERE PersonID IN (SELECT IDParameter FROM @IdList);
END
