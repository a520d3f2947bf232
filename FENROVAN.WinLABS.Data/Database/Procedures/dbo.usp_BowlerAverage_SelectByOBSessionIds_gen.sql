-- The BowlerAverage rows whose OBSessionID is in @IdList.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectByOBSessionIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        PersonID,
        BowlingYear,
        Season,
        Pins,
        Games,
        Average,
        Hand,
        VoidedBy,
        Reason,
        Transmitted,
        XmitChangeFlag,
        IsVoided,
        OBSessionID,
        GameFormat,
        OBSessionName,
        OBSessionSanctionNo,
        DoNotAllowUpdates,
        EnteredByNationalID,
        SystemOfRecordKey,
        SystemOfRecordID,
        IsYouth
    FROM dbo.BowlerAverage
    WHERE OBSessionID IN (SELECT IDParameter FROM @IdList);
END
