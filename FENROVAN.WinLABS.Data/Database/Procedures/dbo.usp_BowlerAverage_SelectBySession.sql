-- The averages of one session.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectBySession
    @SessionId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ba.ID,
        ba.PersonID,
        ba.BowlingYear,
        ba.Season,
        ba.Pins,
        ba.Games,
        ba.Average,
        ba.Hand,
        ba.VoidedBy,
        ba.Reason,
        ba.Transmitted,
        ba.XmitChangeFlag,
        ba.IsVoided,
        ba.OBSessionID,
        ba.GameFormat,
        ba.OBSessionName,
        ba.OBSessionSanctionNo,
        ba.DoNotAllowUpdates,
        ba.EnteredByNationalID,
        ba.SystemOfRecordKey,
        ba.SystemOfRecordID,
        ba.IsYouth
    FROM dbo.BowlerAverage ba
    WHERE ba.OBSessionID = @SessionId;
END
