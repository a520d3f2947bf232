-- The BowlerAverage rows whose PersonID is @ID.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectByPersonId_gen
    @ID bigint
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
    WHERE PersonID = @ID;
END
