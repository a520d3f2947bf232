-- Averages bowled before the cut-off: every year before @CutOffYear and, when
-- @IncludeCutOffYear is set, the @CutOffYearSeasonCode season of the cut-off year itself.
CREATE PROCEDURE dbo.usp_BowlerAverage_GetOldBowlerAverage
    @CutOffYear int,
    @IncludeCutOffYear bit,
    @CutOffYearSeasonCode nvarchar(10)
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
    WHERE ba.BowlingYear < @CutOffYear
        OR (@IncludeCutOffYear = 1
            AND ba.BowlingYear = @CutOffYear
            AND ba.Season = @CutOffYearSeasonCode);
END
