-- The BowlerAverage rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectByIdList_gen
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
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
