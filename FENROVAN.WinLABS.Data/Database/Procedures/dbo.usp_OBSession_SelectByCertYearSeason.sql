CREATE PROCEDURE dbo.usp_OBSession_SelectByCertYearSeason
    @SanctionNo bigint,
    @BowlingYear smallint = NULL,
    @Season nvarchar(1) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        s.ID,
        s.OrganizedBowlingID,
        s.GameFormat,
        s.Active,
        s.SanctionNo,
        s.SanctionAppReceived,
        s.ScheduleBegins,
        s.ScheduleEnds,
        s.BowlingYear,
        s.Season,
        s.CurrentSeason,
        s.YearbookAbbrev,
        s.BondingAmount,
        s.DoNotTransmitAsActive,
        s.Traveling,
        s.CenterID,
        s.WeeksBowls,
        s.DOWBowls,
        s.TimeBowls,
        s.Teams,
        s.BowlersPerTeam,
        s.MixType,
        s.ABCStrength,
        s.Seniors,
        s.ComputerizedRecords,
        s.AccountBalance,
        s.LeagueKitSentFlag,
        s.SanctionCertificatePrinted,
        s.RosterChangeFlag,
        s.StatementChangeFlag,
        s.FolderLabelPrinted,
        s.ReservationDeadline,
        s.CloseOfEntries,
        s.AvgAggregationMethod,
        s.CurrentAvgYear,
        s.AvgYearPriority,
        s.EstAvgMinGames,
        s.EstAvgSeasons,
        s.MinimumReratePoints,
        s.RerateUsingCurrentLeagueAvgs,
        s.RerateUsingPriorLeagueAvgs,
        s.RerateUsingCurrentTrnAvgs,
        s.XmitChangeFlag,
        s.ReplicationLock,
        s.AgeAsOf,
        s.ConfirmationNote,
        s.Transmitted,
        s.Hidden,
        s.Managed,
        s.SystemOfRecordKey,
        s.SystemOfRecordID,
        s.Scholarship,
        s.LaneConditions,
        s.IsYouth,
        ob.Name,
        ob.OBType
    FROM dbo.OBSession s
        LEFT JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
    WHERE s.SanctionNo = @SanctionNo
        AND (@BowlingYear IS NULL OR s.BowlingYear = @BowlingYear)
        AND (@Season IS NULL OR s.Season = @Season);
END
