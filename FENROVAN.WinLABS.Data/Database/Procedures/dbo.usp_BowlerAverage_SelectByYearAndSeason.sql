-- All averages of one bowling year and season.
CREATE PROCEDURE dbo.usp_BowlerAverage_SelectByYearAndSeason
    @BowlingYear int,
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
    WHERE ba.BowlingYear = @BowlingYear
        AND ba.Season = @Season;
END
