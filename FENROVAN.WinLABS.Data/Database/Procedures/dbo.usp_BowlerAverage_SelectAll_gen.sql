-- All BowlerAverage rows.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectAll_gen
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
    FROM dbo.BowlerAverage;
END
