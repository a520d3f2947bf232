CREATE PROCEDURE dbo.usp_OBParticipant_SelectAll_gen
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
    FROM dbo.OBParticipant;
END
