/*
 * Builds a league dropout report: for each league it takes the players who had a non-voided
 * average of at least 21 games in the previous bowling year, and classifies where each one is
 * placed in the selected year. The categories are the same league, the same center in a different
 * league, a different center, or nowhere. The constructor sets up the league filter and report
 * options, and the report-start handler later turns the filter into SQL and binds the result as
 * the data source. The SQL is a chain of CTEs TMP1 to TMP4 plus a final select that adds person
 * details. Detail rows are filtered per record at format time, and Excel export flattens the
 * league grouping first.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.FiltersData;

namespace FENROVAN.WinLABS.Reports
{
    [ReportInfo(RootCategory = "League", ReportCategory = "--", ReportName = "Lge Dropout Rate by League", ReportPath = "FENROVAN.WinLABS.Reports.LgeDropoutRateByLeagueReport", Title = "Lge Dropout Rate by League", SortOrder = 9, Status = ReportStatus.Active)]
    public partial class LgeDropoutRateByLeagueReport : ReportBase
    {
        #region Variables ReportData

        /// <summary>
        /// Converts the filter's bowling year and season choice into a WHERE fragment that is added
        /// to TMP1.
        /// </summary>
        readonly ILeagueFilterQueryService _leagueFilterQueryService;
        /// <summary>
        /// Created once in the constructor and registered in ReportFilters; its values are read at
        /// report start by GetSelectionCriteriaDisplay and BuildSubQueryTmp1.
        /// </summary>
        readonly LeagueFilter _leagueFilter;

        #endregion

        #region Constructors

        /// <summary>
        /// The filter must be created before InitializeReport, because InitializeLeagueFilter sets
        /// properties on _leagueFilter and would hit a null reference if the order were swapped.
        /// </summary>
        public LgeDropoutRateByLeagueReport(string connectionString, ILeagueFilterQueryService filterQueryService)
        {
            InitializeComponent();

            // Initialize
            ReportStart += LgeDropoutRateByLeagueReport_ReportStart;
            PageStart += LgeDropoutRateByLeagueReport_PageStart;
            
            // Load Filter
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Through, LeagueFilterMode.All);
            _leagueFilterQueryService = filterQueryService;

            // Initialize
            InitializeReport(connectionString);
        }

        #endregion

        #region Form Events

        /// <summary>
        /// Runs for every rendered page, so the footer height is set again on each page rather than
        /// once.
        /// </summary>
        private void LgeDropoutRateByLeagueReport_PageStart(object sender, EventArgs e)
        {
            // The designer sets the footer height to 0; it is restored on every page so the footer
            // info fits.
            pageFooter.Height = 0.3f;
        }
        
        private void LgeDropoutRateByLeagueReport_ReportStart(object sender, EventArgs e)
        {
            // The selection criteria are read from the filter before the header is built.
            GetSelectionCriteriaDisplay();
            // Page layout is applied before the header and data are loaded.
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
            LoadHeader(pageHeader);
            // The data source is set here, at report start, so the query uses the filter values
            // chosen at run time rather than those present at construction.
            LoadData();
            // Runs after LoadData, and ties the footer's page numbering to the ghLeague group.
            LoadFooter();
        }

        #endregion

        #region Procedures

        /// <summary>
        /// The connection string is stored first, because LoadData and the query service call in
        /// BuildSubQueryTmp1 both read ConnectionString later.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            // Supplies the only sort entry, whose key becomes the final query's ORDER BY.
            LoadSortOptions();
            InitializeLeagueFilter();
        }

        private void InitializeLeagueFilter()
        {
            // Only active leagues are offered; the status options for inactive or both are hidden.
            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            // Tournaments are excluded both here and through UseTournaments = false below, so only
            // league sessions reach the query.
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            _leagueFilter.EnableGameFormat = true;

            _leagueFilter.ShowLeagueDateFrom = true;
            _leagueFilter.ShowLeagueDateTo = true;
            _leagueFilter.ShowLeagueStatus = true;

            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;

            // Bowling year selection drives S.BowlingYear, which the OUTER APPLY uses to find each
            // player's current-year placement.
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.UseTournaments = false;
            _leagueFilter.UseLeagues = true;

            // Registering the filter makes it part of the report's filter set; without this the
            // user could not set the values read at report start.
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// The page-number control in the footer summarises over the ghLeague group with running
        /// set to Group, so page numbering restarts for each league.
        /// </summary>
        private void LoadFooter()
        {
            base.LoadFooter(pageFooter, 0f);

            ((GrapeCity.ActiveReports.SectionReportModel.ReportInfo)pageFooter.Controls["pageFooterReportPage"]).SummaryGroup = ghLeague.Name;
            ((GrapeCity.ActiveReports.SectionReportModel.ReportInfo)pageFooter.Controls["pageFooterReportPage"]).SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
        }
        
        /// <summary>
        /// The SQL is built from the current filter state, passed through QueryHelper, and its text
        /// is run against ConnectionString; the returned data becomes the report's DataSource.
        /// </summary>
        private void LoadData()
        {
            string sqlQuery = BuildMainQuery();
            
            QueryHelper.Load(sqlQuery);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
        
        /// <summary>
        /// The four CTE bodies and the final select fill placeholders {0} to {4}. The final select
        /// must come last because it reads TMP2, TMP3 and TMP4.
        /// </summary>
        private string BuildMainQuery()
        {
            // The CTEs are chained: each TMPn reads from the one before it, so they must stay in
            // this order.
            string query = "WITH TMP1 AS ( {0} ), TMP2 AS ( {1} ), TMP3 AS ( {2} ), TMP4 AS ( {3} ) {4}";

            query = string.Format(query,
                                  BuildSubQueryTmp1(),
                                  BuildSubQueryTmp2(),
                                  BuildSubQueryTmp3(),
                                  BuildSubQueryTmp4(),
                                  BuildFinalQuery());

            return query;
        }

        /// <summary>
        /// Joins the per-league rates (TMP4) and counts (TMP3) with the per-player rows (TMP2) and
        /// Person, producing one row per player with the league totals repeated on each row.
        /// </summary>
        private string BuildFinalQuery()
        {
            QueryHelper queryHelper = new QueryHelper();

            #region SELECT
            // Formatting examples: a league named Monday Mixers with sanction 12345 becomes
            // "Monday Mixers (12345)", and counts appear as "4 (40%)". When MiddleInit is NULL,
            // the <> '' test is not true, so the name without the initial is used. When State is
            // NULL or empty, only City is shown.
            var select = new System.Collections.Generic.List<string>
                             {
                                 "TMP2.CenterId",
                                 "'Center: ' + TMP2.CenterName + ' (Per FENROVAN policy, this report should only be viewed by this center.)' CenterName",
                                 "TMP3.LeagueId",
                                 "TMP2.LeagueName + ' (' + CONVERT(VARCHAR, TMP2.SanctionNo) + ')' LeagueName",
                                 "TMP2.BowlingYear + ', ' + TMP2.Season YearAndSeason",
                                 "TMP2.PreviousBowlingYear",
                                 "TMP2.Teams",
                                 "TMP2.BowlersPerTeam",
                                 "TMP3.ParticipantCount",
                                 "TMP3.DropOutCount",
                                 "CONVERT(VARCHAR, TMP4.DropOutRate) + '%' DropOutRate",
                                 "CONVERT(VARCHAR, TMP3.SameCenterCount) + ' (' + CONVERT(VARCHAR, TMP4.SameCenterRate) + '%)' SameCenterCountRate",
                                 "CONVERT(VARCHAR, TMP3.DifferentCenterCount) + ' (' + CONVERT(VARCHAR, TMP4.DifferentCenterRate) + '%)' DifferentCenterCountRate",
                                 "CONVERT(VARCHAR, TMP3.NoCenterCount) + ' (' + CONVERT(VARCHAR, TMP4.NoCenterRate) + '%)' NoCenterCountRate",
                                 "CASE WHEN P.MiddleInit <> '' THEN P.FirstName + ' ' + P.MiddleInit + ' ' + P.LastName + ' ' + ISNULL(P.Lineage, '') ELSE P.FirstName + ' ' + P.LastName + ' ' + ISNULL(P.Lineage, '') END PersonName",
                                 "P.Address1 PersonAddress",
                                 "CASE WHEN P.State IS NOT NULL AND P.State <> '' THEN P.City  + ', ' + P.State ELSE P.City END PersonCityState",
                                 "P.Zip PersonZip",
                                 "P.DaytimePhone PersonDaytimePhone",
                                 "P.EveningPhone PersonEveningPhone",
                                 "TMP2.DropOut",
                                 "CASE WHEN TMP2.DropOut = 0 THEN 'No turnover' WHEN TMP2.DropOut = 1 THEN 'Same center, different league' WHEN TMP2.DropOut = 2 THEN 'Different center' WHEN TMP2.DropOut = 3 THEN 'Quit' END PersonDropOutReason"
                             };
            #endregion

            #region FROM
            // TMP2 joins on LeagueId only, so each league header row repeats the aggregates once
            // per player; the ghLeague group shows them once.
            var from = "FROM TMP4 " +
                       "INNER JOIN TMP3 ON TMP4.LeagueId = TMP3.LeagueId " +
                       "INNER JOIN TMP2 ON TMP3.LeagueId = TMP2.LeagueId " +
                       "INNER JOIN Person P ON TMP2.PersonId = P.ID";
            #endregion

            #region WHERE
            // Keeps the single ranked row per player, center and league, so each player appears
            // once in the detail listing.
            var where = new System.Collections.Generic.List<string>
                            {
                                "TMP2.RowNumber = 1"
                            };
            #endregion

            #region ORDER_BY
            var orderBy = new System.Collections.Generic.List<string>
                              {
                                  ReportOption.SortOption.Key
                              };
            #endregion
            
            // No GROUP BY is passed; the ORDER BY is the sort key configured in LoadSortOptions.
            queryHelper.Load(select, from, where, orderBy);
            return queryHelper.ToString();
        }
        
        /// <summary>
        /// Builds one row per previous-season player per league session, with that player's
        /// current-year placement from the OUTER APPLY. A player active in several current sessions
        /// produces several rows here; TMP2 reduces them to one.
        /// </summary>
        private string BuildSubQueryTmp1()
        {
            // BA and S1 give the player's averages in league sessions one year before S. S is the
            // selected-year session of the same league, reached through OB, and it supplies the
            // center, season and year. The OUTER APPLY finds every active participation of the
            // same person in any session of S's year. When there is none, all TMP columns are
            // NULL: every comparison is then unknown, so the flags are 0 except NoCenter, and
            // DropOut falls through to 3.
            QueryHelper queryHelper = new QueryHelper();

            #region SELECT
            // BowlingYear is shown as the four-digit year followed by the last two digits of the
            // next year; PreviousBowlingYear applies the same pattern one year earlier. In
            // DropOut, 0 means placed in the same league at the same center, 1 the same center in
            // another league, 2 another center, and 3 no current placement.
            var select = new System.Collections.Generic.List<string>
                            {
                                "C.ID CenterId",
                                "C.Name CenterName",
                                "OB.ID LeagueId",
                                "OB.Name LeagueName",
                                "S.SanctionNo",
                                "CAST(S.BowlingYear as char(4))  + '-' + RIGHT(CAST((S.BowlingYear + 1) as char(4)), 2) as BowlingYear",
                                "CAST((S.BowlingYear - 1) as char(4))  + '-' + RIGHT(CAST((S.BowlingYear) as char(4)), 2) as PreviousBowlingYear",
                                "CH.Name Season",
                                "S.Teams",
                                "S.BowlersPerTeam",
                                "P.ID PersonId",
                                "CASE WHEN C.ID = TMP.CenterID AND OB.ID = TMP.OrganizedBowlingID THEN 1 ELSE 0 END SameAll",
                                "CASE WHEN C.ID = TMP.CenterID AND OB.ID <> TMP.OrganizedBowlingID THEN 1 ELSE 0 END SameCenter",
                                "CASE WHEN C.ID <> TMP.CenterID THEN 1 ELSE 0 END DifferentCenter",
                                "CASE WHEN TMP.CenterID IS NULL THEN 1 ELSE 0 END NoCenter",
                                "CASE WHEN C.Id = TMP.CenterId AND OB.Id = TMP.OrganizedBowlingId THEN 0 WHEN C.Id = TMP.CenterId AND OB.Id <> TMP.OrganizedBowlingId THEN 1 WHEN C.Id <> TMP.CenterId THEN 2 WHEN TMP.CenterId IS NULL THEN 3 END DropOut"
                            };
            #endregion

            #region FROM
            var from = "FROM Person P " +
                        "INNER JOIN BowlerAverage BA ON P.ID = BA.PersonID " +
                        "INNER JOIN OBSession S1 ON BA.OBSessionID = S1.ID " +
                        "INNER JOIN OrganizedBowling OB ON S1.OrganizedBowlingID = OB.ID " +
                        "INNER JOIN OBSession S ON OB.ID = S.OrganizedBowlingID " +
                        "INNER JOIN Center C ON S.CenterID = C.ID " +
                        "INNER JOIN Choice CH ON S.Season = CH.Code " +
                        "OUTER APPLY ( " +
                        "SELECT P1.ID PersonId, C1.ID CenterId, OB1.ID OrganizedBowlingId FROM Person P1 INNER JOIN OBParticipant OP1 ON P1.ID = OP1.PersonID " +
                        "INNER JOIN OBSession S2 ON S2.ID = OP1.OBSessionID INNER JOIN OrganizedBowling OB1 ON OB1.ID = S2.OrganizedBowlingId " +
                        "INNER JOIN Center C1 ON S2.CenterID = C1.ID WHERE OP1.Active <> 0 AND S2.BowlingYear = S.BowlingYear AND P1.ID = P.ID " +
                        ") TMP";
            #endregion

            #region WHERE
            // Games >= 21 matches the footnote text shown for the "Players In" count; changing it
            // makes that disclaimer wrong.
            var where = _leagueFilter.GetFilterList(true, false);
            // The year and season clause is added only when the service returns non-empty text, so
            // an unset selection adds no condition.
            var yearAndSeason = _leagueFilterQueryService.GetFilterYearAndSeason(ConnectionString, _leagueFilter);
            if (!string.IsNullOrEmpty(yearAndSeason))
            {
                where.Add(yearAndSeason);
            }
            where.Add("BA.IsVoided = 0");
            where.Add("S1.BowlingYear = S.BowlingYear - 1");
            where.Add("BA.Games >= 21");
            where.Add("CH.Collection = 'LS'");
            #endregion

            // Loaded without ORDER BY, because the rows feed TMP2's ranking and are not displayed
            // directly.
            queryHelper.Load(select, from, where);
            return queryHelper.ToString();
        }

        /// <summary>
        /// Ranks each player's TMP1 rows within center, league and person by DropOut ascending, so
        /// the best placement wins. For example, a player with rows coded 2 and 0 gets RowNumber 1
        /// on the 0 row and counts as retained. Rows with equal DropOut are ordered arbitrarily,
        /// which has no effect on the counts.
        /// </summary>
        private string BuildSubQueryTmp2()
        {
            QueryHelper queryHelper = new QueryHelper();

            #region SELECT
            var select = new System.Collections.Generic.List<string>
                            {
                                "TMP1.*",
                                "ROW_NUMBER() OVER ( PARTITION BY CenterId, LeagueId, PersonId ORDER BY DropOut) RowNumber"
                            };
            #endregion

            #region FROM
            var from = "FROM TMP1";
            #endregion

            queryHelper.Load(select, from);
            return queryHelper.ToString();
        }

        /// <summary>
        /// Aggregates one row per player and league. SameAll is not summed, so retained players
        /// count only toward ParticipantCount. Each row sets at most one of SameCenter,
        /// DifferentCenter and NoCenter, so DropOutCount equals their total. The FLOAT casts keep
        /// the division in TMP4 from becoming integer division.
        /// </summary>
        private string BuildSubQueryTmp3()
        {
            QueryHelper queryHelper = new QueryHelper();

            #region SELECT
            var select = new System.Collections.Generic.List<string>
                             {
                                 "LeagueId",
                                 "CAST(COUNT(PersonId) AS FLOAT) ParticipantCount",
                                 "CAST(SUM(SameCenter) AS FLOAT) SameCenterCount",
                                 "CAST(SUM(DifferentCenter) AS FLOAT) DifferentCenterCount",
                                 "CAST(SUM(NoCenter) AS FLOAT) NoCenterCount",
                                 "CAST(SUM(SameCenter + DifferentCenter + NoCenter) AS FLOAT) DropOutCount"
                             };
            #endregion
            
            #region FROM
            var from = "FROM TMP2";
            #endregion

            #region WHERE
            // Only the first-ranked row per player is counted, so each player adds to exactly one
            // category and ParticipantCount is not inflated.
            var where = new System.Collections.Generic.List<string>
                            {
                                "RowNumber = 1"
                            };
            #endregion

            #region GROUP_BY
            var groupBy = new System.Collections.Generic.List<string>
                              {
                                  "LeagueID"
                              };
            #endregion

            // Arguments are select, from, where, order by (none) and group by.
            queryHelper.Load(select, from, where, null, groupBy);
            return queryHelper.ToString();
        }
        
        /// <summary>
        /// ParticipantCount is at least 1 for any league that reaches this step, because it counts
        /// non-null PersonId values from existing rows. Only the category rates need a zero guard.
        /// Example: 20 participants with 5 dropouts, 2 at the same center and 3 at another, give
        /// rates of 25, 40 and 60. The rates are rounded independently, so three dropouts split one
        /// each show 33 three times.
        /// </summary>
        private string BuildSubQueryTmp4()
        {
            QueryHelper queryHelper = new QueryHelper();

            #region SELECT
            var select = new System.Collections.Generic.List<string>
                             {
                                 "LeagueId",
                                 "ROUND((DropOutCount * 100) / ParticipantCount, 0) DropOutRate",
                                 "CASE WHEN DropOutCount <> 0 THEN ROUND((SameCenterCount * 100) / DropOutCount, 0) ELSE 0 END SameCenterRate",
                                 "CASE WHEN DropOutCount <> 0 THEN ROUND((DifferentCenterCount * 100) / DropOutCount, 0) ELSE 0 END DifferentCenterRate",
                                 "CASE WHEN DropOutCount <> 0 THEN ROUND((NoCenterCount * 100) / DropOutCount, 0) ELSE 0 END NoCenterRate"
                             };
            #endregion

            #region FROM
            var from = "FROM TMP3";
            #endregion

            queryHelper.Load(select, from);
            return queryHelper.ToString();
        }
        
        /// <summary>
        /// The title and the dropped-out switch are set here. Sorting is neither shown nor
        /// editable.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // Sorting is fixed to the single option from LoadSortOptions.
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableSortOrder = false;
            // The dropped-out option is the only user switch this report reads, in detail_Format.
            ReportOption.VisibleDroppedOut = true;
            ReportOption.ShowDroppedOut = true;
            ReportOption.EnableDroppedOut = true;
        }

        private void LoadSortOptions()
        {
            // The key is raw ORDER BY text that uses the final query's aliases (TMP2, P), so it
            // must change whenever those aliases or columns change. The value is the label shown
            // to the user.
            ReportOption.SortOptions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                                           {
                                               new System.Collections.Generic.KeyValuePair<string, string>("TMP2.CenterName, TMP2.LeagueName, P.LastName, P.FirstName", "Center Name, Dropout Rate"),
                                           };
        }

        private void GetSelectionCriteriaDisplay()
        {
            // Uses the filter's current values, which is why the report-start handler calls this
            // before LoadHeader.
            ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
        }

        /// <summary>
        /// Runs per detail record. DropOut comes from the final select's TMP2.DropOut and is never
        /// NULL, because the TMP1 CASE covers every combination.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // DropOut is compared as text; "0" marks a retained player.
            string dropOut = Fields["DropOut"].Value.ToString();
            // Retained players are never listed. Turning off ShowDroppedOut hides every detail row
            // and leaves only the league summaries.
            detail.Visible = dropOut != "0" && ReportOption.ShowDroppedOut;
        }
        
        #endregion
        
        #region Export Excel Events

        /// <summary>
        /// These layout changes are made on the report object itself, before the base export runs.
        /// </summary>
        public override void ExportExcel(string fileName)
        {
            // Repeated group headers and the per-league footnote footer would appear as extra rows
            // in a spreadsheet, so both are turned off before export.
            ghLeague.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.None;
            gfLeague.Visible = false;

            base.ExportExcel(fileName);
        }

        #endregion
    }
}
