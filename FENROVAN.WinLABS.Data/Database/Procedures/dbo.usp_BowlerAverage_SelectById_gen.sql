-- The BowlerAverage row with id @ID.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectById_gen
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
    WHERE ID = @ID;
END
