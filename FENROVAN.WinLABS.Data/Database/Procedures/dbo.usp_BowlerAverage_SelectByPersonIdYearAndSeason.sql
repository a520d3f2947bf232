-- A person's averages of one bowling year and season (a missing year or season matches a
-- missing one).
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectByPersonIdYearAndSeason
    @PersonID bigint,
    @BowlingYear smallint,
    @Season nvarchar(10)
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
    WHERE ba.PersonID = @PersonID
        AND (ba.BowlingYear = @BowlingYear OR (ba.BowlingYear IS NULL AND @BowlingYear IS NULL))
        AND (ba.Season = @Season OR (ba.Season IS NULL AND @Season IS NULL));
END
