/*
 * Builds an ActiveReports section report for the leagues picked in a league filter. For each
 * league it lists every player who had a non-voided average of 21 or more games in that league the
 * year before the selected bowling year, and shows whether that player is, in the selected year,
 * in the same league, in another league of the same center, at another center, or in none. The
 * constructor creates the filter and registers it, but nothing is queried until ReportStart.
 * ReportStart reads the filter, builds one SQL statement of eleven chained CTEs plus a final
 * SELECT, runs it and binds the rows. Each row carries one player together with that player's
 * league, center and association totals, so the association, center and league group sections
 * print those totals straight from the current row. The detail Format handler hides players who
 * stayed, or every player when the dropped-out option is off.
 */
namespace FENROVAN.WinLABS.Reports.Center
{
    using GrapeCity.ActiveReports.SectionReportModel;
    using FENROVAN.WinLABS.Reports.Entities;
    using FENROVAN.WinLABS.Reports.FiltersData;

    /// <summary>
    /// Represents the report LgeDropoutRateByCenterReport.
    /// </summary>
    [ReportInfo(RootCategory = "Center", ReportCategory = "--", ReportName = "Lge Dropout Rate by Center", ReportPath = "FENROVAN.WinLABS.Reports.Center.LgeDropoutRateByCenterReport", Title = "Lge Dropout Rate by Center", SortOrder = 4, Status = ReportStatus.Active)]
    public class LgeDropoutRateByCenterReport : ReportBase
    {
        /// <summary>
        /// League filter.
        /// </summary>
        private readonly ILeagueFilterQueryService _leagueFilterQueryService;

        /// <summary>
        /// Instance for the correct league filter object from UDL.
        /// </summary>
        private readonly Reporting.Common.LeagueFilter _leagueFilter;

        /// <summary>Name of the report header Label.</summary>
        /// <value>PageHeader.</value>
        private PageHeader pageHeader;

        /// <summary>
        /// Name of the control Detail.
        /// </summary>
        private Detail detail;

        /// <summary>
        /// PageFooter.
        /// </summary>
        private PageFooter pageFooter;

        /// <summary>
        /// ghLeague.
        /// </summary>
        private GroupHeader ghLeague;

        /// <summary>
        /// gfLeague.
        /// </summary>
        private GroupFooter gfLeague;

        /// <summary>
        /// The center header text box.
        /// </summary>
        private TextBox txtCenterCenterText;

        /// <summary>
        /// The note label over the moved players columns.
        /// </summary>
        private Label lblNote;

        /// <summary>
        /// The league name label.
        /// </summary>
        private Label lblLeageName;

        /// <summary>
        /// The curerent year season label.
        /// </summary>
        private Label lblCurrentYearSeason;

        /// <summary>
        /// The teams label.
        /// </summary>
        private Label lblTeams;

        /// <summary>
        /// The player team label.
        /// </summary>
        private Label lblPlayersTeam;

        /// <summary>
        /// The previous year label.
        /// </summary>
        private Label lblPreviousYear;

        /// <summary>
        /// The note1 label.
        /// </summary>
        private Label lblNote1;

        /// <summary>
        /// The note2 label.
        /// </summary>
        private Label lblNote2;

        /// <summary>
        /// The player drop out label.
        /// </summary>
        private Label lblPlayersDroppedOut;

        /// <summary>
        /// The player in label.
        /// </summary>
        private Label lblPlayersIn;

        /// <summary>
        /// The drop out rate label.
        /// </summary>
        private Label lblDropOutRate;

        /// <summary>
        /// The same center label.
        /// </summary>
        private Label lblSameCenter;

        /// <summary>
        /// The differenter center label.
        /// </summary>
        private Label lblDiffCenter;

        /// <summary>
        /// The quits label.
        /// </summary>
        private Label lblQuit;

        /// <summary>
        /// The note 3 label.
        /// </summary>
        private Label lblNote3;

        /// <summary>
        /// The league name text box.
        /// </summary>
        private TextBox txtLeagueName;

        /// <summary>
        /// The year and season text.
        /// </summary>
        private TextBox txtYearSearon;

        /// <summary>
        /// teams text.
        /// </summary>
        private TextBox txtTeams;

        /// <summary>
        /// The player team Text box.
        /// </summary>
        private TextBox txtPlayersTeam;
        
        /// <summary>
        /// The player previous year Text box.
        /// </summary>
        private TextBox txtPlayersPreviousYear;

        /// <summary>
        /// The drop out count Text box.
        /// </summary>
        private TextBox txtDropOutCount;

        /// <summary>
        /// The drop out rate Text box.
        /// </summary>
        private TextBox txtDropOutRate;

        /// <summary>
        /// The same center rate Text box.
        /// </summary>
        private TextBox txtSameCenterCountRate;

        /// <summary>
        /// The different center rate Text box.
        /// </summary>
        private TextBox txtDifferentCenterCountRate;

        /// <summary>
        /// The no center rate Text box.
        /// </summary>
        private TextBox txtNoCenterCountRate;

        /// <summary>
        /// The person name Text box.
        /// </summary>
        private TextBox txtPersonName;

        /// <summary>
        /// The person address Text box.
        /// </summary>
        private TextBox txtPersonAddress;

        /// <summary>
        /// The person city and state Text box.
        /// </summary>
        private TextBox txtPersonCityState;

        /// <summary>
        /// The person zip Text box.
        /// </summary>
        private TextBox txtPersonZip;

        /// <summary>
        /// The person day phone Text box.
        /// </summary>
        private TextBox txtPersonDayPhone;

        /// <summary>
        /// The person evening phone Text box.
        /// </summary>
        private TextBox txtPersonEvePhone;

        /// <summary>
        /// The person dropout reason Text box.
        /// </summary>
        private TextBox txtPersonDropOutReason;

        /// <summary>
        /// The ghCenter.
        /// </summary>
        private GroupHeader ghCenter;

        /// <summary>
        /// The gfCenter
        /// </summary>
        private GroupFooter gfCenter;

        /// <summary>
        /// The ghAssociation
        /// </summary>
        private GroupHeader ghAssociation;

        /// <summary>
        /// The gfAssociation
        /// </summary>
        private GroupFooter gfAssociation;

        /// <summary>
        /// ghCenterDisclaimer.
        /// </summary>
        private GroupHeader ghCenterDisclaimer;

        /// <summary>
        /// gfCenterDisclaimer.
        /// </summary>
        private GroupFooter gfCenterDisclaimer;

        /// <summary>
        /// The summary label.
        /// </summary>
        private Label lblCenterSummary;

        /// <summary>
        /// The summary name 
        /// </summary>
        private TextBox txtCenterName;

        /// <summary>
        /// The summary league count
        /// </summary>
        private TextBox txtCenterLeagueCount;

        /// <summary>
        /// The summary participant count
        /// </summary>
        private TextBox txtCenterParticipantCount;

        /// <summary>
        /// The summary drop our count
        /// </summary>
        private TextBox txtCenterDropOutCount;

        /// <summary>
        /// The summary drop our rate
        /// </summary>
        private TextBox txtCenterDropOutRate;

        /// <summary>
        /// The same center rate
        /// </summary>
        private TextBox txtCenterSameCenterCountRate;

        /// <summary>
        /// The different center rate
        /// </summary>
        private TextBox txtCenterDifferentCenterCountRate;

        /// <summary>
        /// The no center rate
        /// </summary>
        private TextBox txtCenterNoCenterCountRate;

        /// <summary>
        /// The lblAssociationSummary.
        /// </summary>
        private Label lblAssociationSummary;

        /// <summary>
        /// The txtAssociationCenterCount
        /// </summary>
        private TextBox txtAssociationCenterCount;

        /// <summary>
        /// The txtAssociationLeagueCount
        /// </summary>
        private TextBox txtAssociationLeagueCount;

        /// <summary>
        /// The txtAssociationParticipantCount
        /// </summary>
        private TextBox txtAssociationParticipantCount;

        /// <summary>
        /// The txtAssociationDropOutCount
        /// </summary>
        private TextBox txtAssociationDropOutCount;

        /// <summary>
        /// The txtAssociationDropOutRate
        /// </summary>
        private TextBox txtAssociationDropOutRate;

        /// <summary>
        /// The txtAssociationSameCenterCountRate
        /// </summary>
        private TextBox txtAssociationSameCenterCountRate;

        /// <summary>
        /// The txtAssociationDifferentCenterCountRate
        /// </summary>
        private TextBox txtAssociationDifferentCenterCountRate;

        /// <summary>
        /// The txtAssociationNoCenterCountRate
        /// </summary>
        private TextBox txtAssociationNoCenterCountRate;

        /// <summary>
        /// The label disclaimer1
        /// </summary>
        private Label lblDisclaimer1;

        /// <summary>
        /// The notedisclaimer label.
        /// </summary>
        private Label lblNoteD1;

        /// <summary>
        /// The label disclaimer2
        /// </summary>
        private Label lblDisclaimer2;

        /// <summary>
        /// The notedisclaimer label.
        /// </summary>
        private Label lblNoteD2;

        /// <summary>
        /// The label disclaimer3
        /// </summary>
        private Label lblDisclaimer3;

        /// <summary>
        /// The notedisclaimer label.
        /// </summary>
        private Label lblNoteD3;

        /// <summary>
        /// Initializes a new instance of the <see cref="LgeDropoutRateByCenterReport" /> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <param name="filterQueryService">Filter query service.</param>
        public LgeDropoutRateByCenterReport(string connectionString, ILeagueFilterQueryService filterQueryService)
        {
            // InitializeComponent runs first because it creates every section and control that
            // later calls use, including pageHeader, pageFooter, ghCenterDisclaimer and detail,
            // whose Format handler it also attaches.
            this.InitializeComponent();
            // Hooking ReportStart, rather than loading data here, delays the query until the
            // report runs, after the user has set values on the league filter; a query built in
            // the constructor would see only the filter's starting values.
            this.ReportStart += new System.EventHandler(this.LgeDropoutRateByCenterReport_ReportStart);

            // The first mode and the second mode are passed to the league filter, and the flags
            // set in InitializeLeagueFilter further shape what it offers.
            this._leagueFilter = new Reporting.Common.LeagueFilter(Reporting.Common.Filters.Enums.LeagueFilterMode.All, Reporting.Common.Filters.Enums.LeagueFilterMode.ByLeague);
            // The query service is only stored here; it is used when TMP1 is built, to turn the
            // filter's year and season into a condition.
            this._leagueFilterQueryService = filterQueryService;
            // Must come after _leagueFilter is created, since InitializeReport sets its flags and
            // adds it to ReportFilters; with the two steps swapped the filter would still be null
            // there.
            this.InitializeReport(connectionString);
        }

        /// <summary>
        /// Event of the report start.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        private void LgeDropoutRateByCenterReport_ReportStart(object sender, System.EventArgs e)
        {
            // The selection criteria are read from the league filter before the header is loaded,
            // so the header can show them.
            this.GetSelectionCriteriaDisplay();            

            // Landscape is required because the designer sets 8.5 by 11 inch paper but a 10.5 inch
            // PrintWidth, which only fits across the long side of the page.
            this.LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman, 0.17f);

            // pageHeader has zero height and no controls in the designer, so whatever it prints
            // comes from this call, which runs after the selection criteria are set above.
            this.LoadHeader(pageHeader);

            // The data source must be set here, at report start, before any section formats.
            this.LoadData();
            // ghCenterDisclaimer breaks on CenterId, so this setting starts each center on a new
            // page when a break between centers is requested.
            if (this.ReportOption.ShowBreakBetween)
            {
                this.ghCenterDisclaimer.NewPage = NewPage.After;
            }
            else
            {
                // Both branches assign NewPage, so the section always matches the current option,
                // even when the report runs again on the same instance.
                this.ghCenterDisclaimer.NewPage = NewPage.None;
            }

            // pageFooter is also empty in the designer; the numbered footnotes under each center
            // come from gfCenterDisclaimer, which prints at the bottom of the page and is kept
            // together, not from this footer.
            this.LoadFooter(this.pageFooter, 0f);
        }

        /// <summary>
        /// Initializes the report.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        private void InitializeReport(string connectionString)
        {
            // Stored first because LoadData and the GetFilterYearAndSeason call in
            // BuildSubQueryTmp1 both read ConnectionString at report start.
            this.ConnectionString = connectionString;
            // Sets the option flags that later steps read, among them ShowDroppedOut, which
            // detail_Format checks for every detail row.
            this.LoadReportOptions(this.Title);
            // Supplies the only sort key, which BuildFinalQuery rewrites into the ORDER BY of the
            // final SELECT.
            this.LoadSortOptions();

            // The filter is added to ReportFilters after the report options are set.
            // BuildSubQueryTmp1 reads it later through GetFilterList.
            this.InitializeLeagueFilter();
        }

        /// <summary>
        /// Initialize league filter.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            // These flags only decide which choices the filter offers; the conditions the choices
            // lead to reach the SQL later, through GetFilterList and GetFilterYearAndSeason in
            // BuildSubQueryTmp1.
            this._leagueFilter.ShowLeagueInactiveStatus = false;
            this._leagueFilter.ShowLeagueBothStatus = false;
            this._leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            this._leagueFilter.EnableGameFormat = true;
            this._leagueFilter.ShowLeagueDateFrom = true;
            this._leagueFilter.ShowLeagueDateTo = true;
            this._leagueFilter.ShowLeagueStatus = true;
            this._leagueFilter.ShowChangedReports = false;
            this._leagueFilter.ShowMissingAverage = false;
            this._leagueFilter.ShowLeagueOfficer = false;
            this._leagueFilter.ShowBowlingYear = true;
            this._leagueFilter.UseTournaments = false;
            // Only leagues are offered, not tournaments, and a bowling year can be chosen. That
            // year becomes S.BowlingYear in TMP1.
            this._leagueFilter.UseLeagues = true;

            // The same instance stays in _leagueFilter, so the values the user sets through
            // ReportFilters are the ones BuildSubQueryTmp1 and GetSelectionCriteriaDisplay read.
            this.ReportFilters.Add(this._leagueFilter);
        }

        /// <summary>
        /// Load Main query.
        /// </summary>
        private void LoadData()
        {
            // The whole report comes from a single statement. Every sub-query and the final SELECT
            // are built here, then run once.
            var query = this.BuildMainQuery();

            // The built text goes through the report's QueryHelper, and its ToString result, not
            // the raw string, is what is sent to the database.
            this.QueryHelper.Load(query);

            // The result has one row per kept player and league. Group footers read center and
            // association totals from whichever row is current, which works because those values
            // are the same on every row of the group.
            this.DataSource = Reporting.Common.DataHelper.LoadData(this.ConnectionString, this.QueryHelper.ToString());
        }

        /// <summary>
        /// Builds the main query from the sub queries and the final query.
        /// </summary>
        /// <returns> The main query.</returns>
        private string BuildMainQuery()
        {
            // Each placeholder is filled by the matching builder below. TMP2 partitions TMP1, TMP3
            // to TMP6 and TMP9 to TMP11 build on TMP2 or on each other, and the final SELECT reads
            // them all. A CTE may only refer to CTEs named before it, so the order of the names
            // and arguments must stay the same.
            string query = "WITH TMP1 AS ( {0} ), TMP2 AS ( {1} ), TMP3 AS ( {2} ), TMP4 AS ( {3} ) , TMP5 AS ( {4} ), TMP6 AS ( {5} ), TMP7 AS ( {6} ), TMP8 AS ( {7} ), TMP9 AS ( {8} ), TMP10 AS ( {9} ), TMP11 AS ( {10} ) {11}";

            // The twelve builder results fill {0} to {11} in order. The builders share no state
            // with each other; only BuildSubQueryTmp1 reads the filter and uses the connection
            // string.
            query = string.Format(query,
                this.BuildSubQueryTmp1(),
                this.BuildSubQueryTmp2(),
                this.BuildSubQueryTmp3(),
                this.BuildSubQueryTmp4(),
                this.BuildSubQueryTmp5(),
                this.BuildSubQueryTmp6(),
                this.BuildSubQueryTmp7(),
                this.BuildSubQueryTmp8(),
                this.BuildSubQueryTmp9(),
                this.BuildSubQueryTmp10(),
                this.BuildSubQueryTmp11(),
                this.BuildFinalQuery());
            
            // The returned text is one statement, so every CTE is evaluated in the single call
            // LoadData makes.
            return query;
        }

        /// <summary>
        /// Builds the final query.
        /// </summary>
        /// <returns> The final query.</returns>
        private string BuildFinalQuery()
        {
            // A fresh QueryHelper for each builder keeps each sub-query's select, where, group and
            // order lists apart; every builder below follows the same pattern.
            var query = new Reporting.Common.QueryHelper();

            // Counts arrive as FLOAT, so CONVERT(VARCHAR) of 2 gives "2" and SameCenterCountRate
            // reads like "2 (40%)", while FORMAT with "#,##0" writes 1234 as "1,234". PersonName
            // takes the middle-initial branch only when MiddleInit is non-empty; a NULL MiddleInit
            // makes that test unknown and falls to the ELSE branch. PersonDropOutReason maps the
            // four DropOut codes that TMP1 produces.
            var select = new System.Collections.Generic.List<string>()
            {
                "TMP2.LocalAssociationId",
                "TMP2.CenterId",
                "TMP2.CenterName",
                "'Center:' + TMP2.CenterName + ' (Per FENROVAN policy, this report should only be viewed by this center.)' CenterNameText",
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
                         "'Estimated number of positions: ' + FORMAT(TMP5.CenterParticipantCount, N'#,##0') CenterParticipantCount",
                         "'Number of positions vacated: ' + FORMAT(TMP5.CenterDropOutCount, N'#,##0') CenterDropOutCount",
                         "'Average league dropout rate: ' + CONVERT(VARCHAR, TMP6.CenterDropOutRate) + '%' CenterDropOutRate",
                         "'Moved to a different league in the same center: ' + FORMAT(TMP5.CenterSameCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP6.CenterSameCenterRate) + '%)' CenterSameCenterCountRate",
                         "'Moved to a different center: ' + FORMAT(TMP5.CenterDifferentCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP6.CenterDifferentCenterRate) + '%)' CenterDifferentCenterCountRate",
                          "'Quit: ' + FORMAT(TMP5.CenterNoCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP6.CenterNoCenterRate) + '%)' CenterNoCenterCountRate",
                         "CONVERT(VARCHAR, TMP8.CenterLeagueCount) + ' Leagues' CenterLeagueCount",
                         "'Estimated number of positions: ' + FORMAT(TMP9.AssociationParticipantCount, N'#,##0') AssociationParticipantCount",
                         "'Number of positions vacated: ' + FORMAT(TMP9.AssociationDropOutCount, N'#,##0') AssociationDropOutCount",
                         "'Average league dropout rate: ' + CONVERT(VARCHAR, TMP10.AssociationDropOutRate) + '%' AssociationDropOutRate",
                         "'Moved to a different league in the same center: ' + FORMAT(TMP9.AssociationSameCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP10.AssociationSameCenterRate) + '%)' AssociationSameCenterCountRate",
                         "'Moved to a different center: ' + FORMAT(TMP9.AssociationDifferentCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP10.AssociationDifferentCenterRate) + '%)' AssociationDifferentCenterCountRate",
                         "'Quit: ' + FORMAT(TMP9.AssociationNoCenterCount, N'#,##0') + ' (' + CONVERT(VARCHAR, TMP10.AssociationNoCenterRate) + '%)' AssociationNoCenterCountRate",
                         "CONVERT(VARCHAR, TMP11.AssociationCenterCount) + ' Centers' AssociationCenterCount",
                         "CONVERT(VARCHAR, TMP11.AssociationLeagueCount) + ' Leagues' AssociationLeagueCount",
                         "CASE WHEN P.MiddleInit <> '' THEN P.FirstName + ' ' + P.MiddleInit + ' ' + P.LastName + ' ' + ISNULL(P.Lineage, '') ELSE P.FirstName + ' ' + P.LastName + ' ' + ISNULL(P.Lineage, '') END PersonName",
                         "P.Address1 PersonAddress",
                         "CASE WHEN P.State IS NOT NULL AND P.State <> '' THEN P.City  + ', ' + P.State ELSE P.City END PersonCityState",
                         "P.Zip PersonZip",
                         "P.DaytimePhone PersonDaytimePhone",
                         "P.EveningPhone PersonEveningPhone",
                         "TMP2.DropOut",
                         "CASE WHEN TMP2.DropOut = 0 THEN 'No turnover' WHEN TMP2.DropOut = 1 THEN 'Same center, different league' WHEN TMP2.DropOut = 2 THEN 'Different center' WHEN TMP2.DropOut = 3 THEN 'Quit' END PersonDropOutReason"
            };

            // All joins are INNER, so a player row appears only when its league, center and
            // association totals exist. The sort key in LoadSortOptions uses the TMP2, TMP4 and P
            // aliases, so they must stay in this FROM clause.
            var from = "FROM TMP2 INNER JOIN Person P ON TMP2.PersonId = P.ID INNER JOIN TMP3 ON TMP2.LeagueId = TMP3.LeagueId INNER JOIN TMP4 ON TMP2.LeagueId = TMP4.LeagueId INNER JOIN TMP5 ON TMP2.CenterId = TMP5.CenterId INNER JOIN TMP6 ON TMP2.CenterId = TMP6.CenterId INNER JOIN TMP8 ON TMP2.CenterId = TMP8.CenterId INNER JOIN TMP9 ON TMP2.LocalAssociationId = TMP9.LocalAssociationId INNER JOIN TMP10 ON TMP2.LocalAssociationId = TMP10.LocalAssociationId INNER JOIN TMP11 ON TMP2.LocalAssociationId = TMP11.LocalAssociationId ";

            // Keeps the one row per player per league chosen in TMP2.
            var where = new System.Collections.Generic.List<string>()
            {
                "TMP2.RowNumber = 1"
            };

            // The chosen sort key is a whole comma-separated ORDER BY list, added to the list as a
            // single entry.
            var order = new System.Collections.Generic.List<string>();
            // The sort must group rows by center then league, because the group headers below
            // break on CenterId and LeagueId and expect contiguous rows.
            order.Add(this.ReportOption.SortOption.Key.Replace("TMP2.CenterName", "TMP2.CenterName, TMP2.CenterId"));

            // The fourth argument is the order list; no group list is passed to this SELECT.
            query.Load(select, from, where, order);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 1.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp1()
        {
            // Example: with S.BowlingYear 2023 the BowlingYear column is "2023-24" and
            // PreviousBowlingYear is "2022-23", since RIGHT(..., 2) keeps the last two digits of
            // the following year. Of SameAll, SameCenter, DifferentCenter and NoCenter, exactly
            // one is 1 on each row: a NULL TMP.CenterID sets only NoCenter, and otherwise the
            // center either matches or differs.
            var query = new Reporting.Common.QueryHelper();

            // The CASE checks run in order. When TMP.CenterId is NULL the equality and inequality
            // tests are unknown, not true, so such a row falls through to 3 (quit). The separate
            // flags SameCenter, DifferentCenter and NoCenter follow the same rules so their sums
            // match the DropOut codes.
            var select = new System.Collections.Generic.List<string>()
            {
                "LA.ID LocalAssociationId",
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
                "CASE WHEN C.Id = TMP.CenterId AND OB.Id = TMP.OrganizedBowlingId THEN 0 WHEN C.Id = TMP.CenterId AND OB.Id <> TMP.OrganizedBowlingId THEN 1 WHEN C.Id <> TMP.CenterId THEN 2 WHEN TMP.CenterId IS NULL THEN 3 END DropOut",
            };

            // BA/S1 pick the league (OB) where the player has a non-voided average, and S is that
            // league's session in the selected year. The OUTER APPLY finds every active
            // participation of the same person in that same BowlingYear, in any league and center.
            // When there are none, TMP columns are NULL and the player is treated as having quit.
            var from = "FROM Person P INNER JOIN BowlerAverage BA ON P.ID = BA.PersonID INNER JOIN OBSession S1 ON BA.OBSessionID = S1.ID INNER JOIN OrganizedBowling OB ON S1.OrganizedBowlingID = OB.ID INNER JOIN OBSession S ON OB.ID = S.OrganizedBowlingID INNER JOIN Center C ON S.CenterID = C.ID INNER JOIN LocalAssociation LA ON C.LocalAssociationID = LA.ID INNER JOIN Choice CH ON S.Season = CH.Code OUTER APPLY ( SELECT P1.ID PersonId, C1.ID CenterId, OB1.ID OrganizedBowlingId FROM Person P1 INNER JOIN OBParticipant OP1 ON P1.ID = OP1.PersonID INNER JOIN OBSession S2 ON S2.ID = OP1.OBSessionID INNER JOIN OrganizedBowling OB1 ON OB1.ID = S2.OrganizedBowlingId INNER JOIN Center C1 ON S2.CenterID = C1.ID WHERE OP1.Active <> 0 AND S2.BowlingYear = S.BowlingYear AND P1.ID = P.ID ) TMP";
            // The league filter and the year/season condition limit S, so the chosen bowling year
            // drives both the league list and the year used in the OUTER APPLY.
            var where = this._leagueFilter.GetFilterList(true, false);
            // GetFilterYearAndSeason builds its condition from the filter and the connection
            // string. An empty result adds nothing, so this call then puts no year or season limit
            // on S.
            var yearAndSeason = this._leagueFilterQueryService.GetFilterYearAndSeason(this.ConnectionString, this._leagueFilter);
            if (!string.IsNullOrEmpty(yearAndSeason))
            {
                where.Add(yearAndSeason);
            }
            where.Add("BA.IsVoided = 0");
            where.Add("S1.BowlingYear = S.BowlingYear - 1");
            where.Add("BA.Games >= 21");
            where.Add("CH.Collection = 'LS'");

            // The fixed conditions above require a non-voided average taken in the year just
            // before S's year, with at least 21 games, the figure footnote 2 quotes. They also
            // hold CH to one collection, because Choice is joined on Code alone, and a matching
            // code in another collection would duplicate every row.
            query.Load(select, from, where);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 2.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp2()
        {
            // Example: a player who in the selected year is in the same league and also in a
            // league at another center yields two TMP1 rows, with DropOut 0 and 2; ordering by
            // DropOut gives the 0 row RowNumber 1, so the player counts as staying. Later CTEs
            // keep only RowNumber 1, so each player counts once per league and center, however
            // many sessions or participations matched.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "TMP1.*",
                "ROW_NUMBER() OVER ( PARTITION BY CenterId, LeagueId, PersonId ORDER BY DropOut) RowNumber",
            };

            var from = "FROM TMP1";

            // No condition here: TMP2 keeps every TMP1 row, and RowNumber only marks the row the
            // later queries use.
            query.Load(select, from);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 3.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp3()
        {
            // Counts are cast to FLOAT so the divisions in TMP4 are not integer divisions: 2 * 100
            // / 3 gives 66 in integer arithmetic, while as FLOAT it is 66.67, which ROUND turns
            // into 67.
            var query = new Reporting.Common.QueryHelper();

            // DropOutCount adds the three move flags, so it is the number of kept rows whose
            // DropOut is not 0; ParticipantCount counts all kept rows, including players who
            // stayed.
            var select = new System.Collections.Generic.List<string>()
            {
                "LeagueId",
                "CAST(COUNT(PersonId) AS FLOAT) ParticipantCount",
                "CAST(SUM(SameCenter) AS FLOAT) SameCenterCount",
                "CAST(SUM(DifferentCenter) AS FLOAT) DifferentCenterCount",
                "CAST(SUM(NoCenter) AS FLOAT) NoCenterCount",
                "CAST(SUM(SameCenter + DifferentCenter + NoCenter) AS FLOAT) DropOutCount",
            };

            var from = "FROM TMP2";

            var where = new System.Collections.Generic.List<string>()
            {
                "RowNumber = 1",
            };

            // TMP3 and TMP4 are keyed by LeagueId only, and the final query joins them to TMP2 on
            // that column alone.
            var group = new System.Collections.Generic.List<string>()
            {
                "LeagueId"
            };

            query.Load(select, from, where, groupByList: group);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 4.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp4()
        {
            // Example: ParticipantCount 20, DropOutCount 5, SameCenterCount 2,
            // DifferentCenterCount 1 and NoCenterCount 2 give DropOutRate 25, SameCenterRate 40,
            // DifferentCenterRate 20 and NoCenterRate 40. The three move rates divide by
            // DropOutCount, so they share out the dropouts; each is rounded on its own, so they
            // need not add up to exactly 100.
            var query = new Reporting.Common.QueryHelper();

            // DropOutRate needs no zero check: a league reaches TMP3 only with at least one row,
            // and counting the non-null PersonId makes ParticipantCount at least 1. DropOutCount
            // can be 0, so the other three rates fall back to 0 in that case.
            var select = new System.Collections.Generic.List<string>()
            {
                "LeagueId",
                "ROUND((DropOutCount * 100) / ParticipantCount, 0) DropOutRate",
                "CASE WHEN DropOutCount <> 0 THEN ROUND((SameCenterCount * 100) / DropOutCount, 0) ELSE 0 END SameCenterRate",
                "CASE WHEN DropOutCount <> 0 THEN ROUND((DifferentCenterCount * 100) / DropOutCount, 0) ELSE 0 END DifferentCenterRate",
                "CASE WHEN DropOutCount <> 0 THEN ROUND((NoCenterCount * 100) / DropOutCount, 0) ELSE 0 END NoCenterRate",
            };

            var from = "FROM TMP3";

            query.Load(select, from);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 5.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp5()
        {
            // Same counts as TMP3, taken per center over the kept rows of all its leagues; a
            // player kept in two leagues of one center counts twice, once for each league.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "CenterId",
                "CAST(COUNT(PersonId) AS FLOAT) CenterParticipantCount",
                "CAST(SUM(SameCenter) AS FLOAT) CenterSameCenterCount",
                "CAST(SUM(DifferentCenter) AS FLOAT) CenterDifferentCenterCount",
                "CAST(SUM(NoCenter) AS FLOAT) CenterNoCenterCount",
                "CAST(SUM(SameCenter + DifferentCenter + NoCenter) AS FLOAT) CenterDropOutCount",
            };

            var from = "FROM TMP2";

            var where = new System.Collections.Generic.List<string>()
            {
                "RowNumber = 1",
            };

            var group = new System.Collections.Generic.List<string>()
            {
                "CenterId"
            };

            query.Load(select, from, where, groupByList: group);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 6.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp6()
        {
            // The center rates come from the pooled center counts. Example: one league with 5 of
            // 10 dropped and another with 3 of 30 gives 8 * 100 / 40 = 20, while the two league
            // rates are 50 and 10.
            var query = new Reporting.Common.QueryHelper();

            // The zero reasoning of TMP4 holds here too: a center appears only with at least one
            // kept row, so CenterParticipantCount is never 0, and the move rates fall back to 0
            // when CenterDropOutCount is 0.
            var select = new System.Collections.Generic.List<string>()
            {
                "CenterId",
                "ROUND((CenterDropOutCount * 100) / CenterParticipantCount, 0) CenterDropOutRate",
                "CASE WHEN CenterDropOutCount <> 0 THEN ROUND((CenterSameCenterCount * 100) / CenterDropOutCount, 0) ELSE 0 END CenterSameCenterRate",
                "CASE WHEN CenterDropOutCount <> 0 THEN ROUND((CenterDifferentCenterCount * 100) / CenterDropOutCount, 0) ELSE 0 END CenterDifferentCenterRate",
                "CASE WHEN CenterDropOutCount <> 0 THEN ROUND((CenterNoCenterCount * 100) / CenterDropOutCount, 0) ELSE 0 END CenterNoCenterRate",
            };

            var from = "FROM TMP5";

            query.Load(select, from);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 7.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp7()
        {
            // TMP7 is not joined in the final query; it feeds only TMP8. The extra true argument
            // to Load is passed only here among the builders.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "CenterId",
                "LeagueId",
            };

            var from = "FROM TMP2";

            var where = new System.Collections.Generic.List<string>()
            {
                "RowNumber = 1"
            };

            query.Load(select, from, where, null, null, true);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 8.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp8()
        {
            // CenterLeagueCount is the number of TMP7 rows for each center. Grouping by
            // LocalAssociationId as well keeps that column available to TMP11.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "CenterId",
                "CAST(COUNT(LeagueId) AS FLOAT) CenterLeagueCount",
            };

            var from = "FROM TMP7";

            var group = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "CenterId",
            };

            // No where list is needed, since TMP7 already kept only rows with RowNumber 1.
            query.Load(select, from, null, groupByList: group);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 9.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp9()
        {
            // Same counts as TMP3 and TMP5, taken per local association over every kept row of its
            // centers and leagues.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "CAST(COUNT(PersonId) AS FLOAT) AssociationParticipantCount",
                "CAST(SUM(SameCenter) AS FLOAT) AssociationSameCenterCount",
                "CAST(SUM(DifferentCenter) AS FLOAT) AssociationDifferentCenterCount",
                "CAST(SUM(NoCenter) AS FLOAT) AssociationNoCenterCount",
                "CAST(SUM(SameCenter + DifferentCenter + NoCenter) AS FLOAT) AssociationDropOutCount",
            };

            var from = "FROM TMP2";

            var where = new System.Collections.Generic.List<string>()
            {
                "RowNumber = 1",
            };

            var group = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId"
            };

            query.Load(select, from, where, groupByList: group);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 10.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp10()
        {
            // Same rules as TMP6, applied to the association counts from TMP9, so the association
            // rates are pooled in the same way.
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "ROUND((AssociationDropOutCount * 100) / AssociationParticipantCount, 0) AssociationDropOutRate",
                "CASE WHEN AssociationDropOutCount <> 0 THEN ROUND((AssociationSameCenterCount * 100) / AssociationDropOutCount, 0) ELSE 0 END AssociationSameCenterRate",
                "CASE WHEN AssociationDropOutCount <> 0 THEN ROUND((AssociationDifferentCenterCount * 100) / AssociationDropOutCount, 0) ELSE 0 END AssociationDifferentCenterRate",
                "CASE WHEN AssociationDropOutCount <> 0 THEN ROUND((AssociationNoCenterCount * 100) / AssociationDropOutCount, 0) ELSE 0 END AssociationNoCenterRate",
            };

            var from = "FROM TMP9";

            query.Load(select, from);

            return query.ToString();
        }

        /// <summary>
        /// Builds the sub query temporal 11.
        /// </summary>
        /// <returns> The query as string.</returns>
        private string BuildSubQueryTmp11()
        {
            // Each TMP8 row is one association and center pair, so COUNT(CenterId) counts centers
            // and SUM(CenterLeagueCount) adds their league counts. Example: centers with 3 and 5
            // leagues give "2 Centers" and "8 Leagues".
            var query = new Reporting.Common.QueryHelper();

            var select = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId",
                "CAST((COUNT(CenterId)) AS FLOAT) AssociationCenterCount",
                "CAST((SUM(CenterLeagueCount)) AS FLOAT) AssociationLeagueCount",
            };

            var from = "FROM TMP8";

            var group = new System.Collections.Generic.List<string>()
            {
                "LocalAssociationId"
            };

            query.Load(select, from, null, groupByList: group);

            return query.ToString();
        }

        /// <summary>
        /// Load report options.
        /// </summary>
        /// <param name="title">The report title.</param>
        private void LoadReportOptions(string title)
        {
            // The title passed in by InitializeReport becomes the report option's title.
            this.ReportOption.Title = title;
            // Lets the user choose a page break between centers, which ReportStart applies to
            // ghCenterDisclaimer.
            this.ReportOption.VisibleBreakBetween = true;
            this.ReportOption.EnableBreakBetween = true;
            // The break-between and dropped-out options each get a Visible and an Enable flag; the
            // Show flags hold their current values, which ReportStart and detail_Format read.
            this.ReportOption.VisibleDroppedOut = true;
            // Dropped-out player rows are shown by default, and detail_Format reads this flag.
            this.ReportOption.ShowDroppedOut = true;
            this.ReportOption.EnableDroppedOut = true;
        }

        /// <summary>
        /// Load the sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // The key must keep the exact text TMP2.CenterName. BuildFinalQuery rewrites that text
            // to add CenterId, and string.Replace does nothing when the text is absent, which
            // would let centers with equal names interleave.
            this.ReportOption.SortOptions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>()
            {
                new System.Collections.Generic.KeyValuePair<string, string>("TMP2.CenterName, TMP4.DropOutRate DESC, TMP2.LeagueName, P.LastName, P.FirstName", "Center Name, Dropout Rate"),
            };
        }

        /// <summary>
        /// Get Selection criteria.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // Called at report start, not in the constructor, so the criteria shown reflect what
            // the user set on the filter.
            this.ReportOption.SelectionCriteriaDisplayList = this._leagueFilter.GetSelectionCriteriaDisplayList(true);
        }

        /// <summary>
        /// Handles the Format event of the detail control.
        /// </summary>
        /// <param name="sender">Sender of the event.</param>
        /// <param name="e">The arguments of the event.</param>
        private void detail_Format(object sender, System.EventArgs e)
        {
            // DropOut is 0 to 3 on every row because each TMP1 row matches one CASE branch, so
            // Value is not null here, and ToString gives "0" for players who stayed.
            string showDetail = this.Fields["DropOut"].Value.ToString();

            // Players who stayed in the same league (DropOut 0) are still in the data source so
            // that they count in the totals. They are only hidden here. When the dropped-out
            // option is off, every detail row is hidden and only the summaries print.
            this.detail.Visible = showDetail != "0"  && this.ReportOption.ShowDroppedOut;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // No cleanup of its own is done here; disposal is left entirely to the base report.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LgeDropoutRateByCenterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonCityState = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPersonDropOutReason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.lblDisclaimer1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDisclaimer2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDisclaimer3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNoteD3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.ghLeague = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblNote = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblLeageName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCurrentYearSeason = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTeams = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersTeam = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPreviousYear = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersDroppedOut = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPlayersIn = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSameCenter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDiffCenter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblQuit = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNote3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtYearSearon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTeams = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPlayersTeam = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtPlayersPreviousYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDropOutCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSameCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDifferentCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNoCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterCenterText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfLeague = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ghCenter = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfCenter = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblCenterSummary = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterLeagueCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterParticipantCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterDropOutCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterSameCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterDifferentCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterNoCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghAssociation = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfAssociation = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblAssociationSummary = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAssociationCenterCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationLeagueCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationParticipantCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationDropOutCount = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationDropOutRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationSameCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationDifferentCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAssociationNoCenterCountRate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghCenterDisclaimer = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.gfCenterDisclaimer = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDropOutReason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviousYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersDroppedOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSameCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiffCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSearon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersTeam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersPreviousYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSameCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferentCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterCenterText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCenterSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterLeagueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterParticipantCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDropOutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterSameCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDifferentCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterNoCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociationSummary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationCenterCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationLeagueCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationParticipantCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDropOutCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDropOutRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationSameCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDifferentCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationNoCenterCountRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonName,
            this.txtPersonAddress,
            this.txtPersonCityState,
            this.txtPersonZip,
            this.txtPersonDayPhone,
            this.txtPersonEvePhone,
            this.txtPersonDropOutReason});
            this.detail.Height = 0.2104166F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0.362F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.739F;
            // 
            // txtPersonAddress
            // 
            this.txtPersonAddress.CanGrow = false;
            this.txtPersonAddress.DataField = "PersonAddress";
            this.txtPersonAddress.Height = 0.2F;
            this.txtPersonAddress.Left = 2.101F;
            this.txtPersonAddress.Name = "txtPersonAddress";
            this.txtPersonAddress.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonAddress.Text = "txtPersonAddress";
            this.txtPersonAddress.Top = 0.01F;
            this.txtPersonAddress.Width = 1.953F;
            // 
            // txtPersonCityState
            // 
            this.txtPersonCityState.CanGrow = false;
            this.txtPersonCityState.DataField = "PersonCityState";
            this.txtPersonCityState.Height = 0.2F;
            this.txtPersonCityState.Left = 4.104F;
            this.txtPersonCityState.Name = "txtPersonCityState";
            this.txtPersonCityState.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtPersonCityState.Text = "txtPersonCityState";
            this.txtPersonCityState.Top = 0.01F;
            this.txtPersonCityState.Width = 1.494F;
            // 
            // txtPersonZip
            // 
            this.txtPersonZip.DataField = "PersonZip";
            this.txtPersonZip.Height = 0.2F;
            this.txtPersonZip.Left = 5.658F;
            this.txtPersonZip.Name = "txtPersonZip";
            this.txtPersonZip.Style = "font-size: 9.75pt";
            this.txtPersonZip.Text = "txtPersonZip";
            this.txtPersonZip.Top = 0.01F;
            this.txtPersonZip.Width = 0.9320003F;
            // 
            // txtPersonDayPhone
            // 
            this.txtPersonDayPhone.DataField = "PersonDaytimePhone";
            this.txtPersonDayPhone.Height = 0.2F;
            this.txtPersonDayPhone.Left = 6.681F;
            this.txtPersonDayPhone.Name = "txtPersonDayPhone";
            this.txtPersonDayPhone.Style = "font-size: 9.75pt";
            this.txtPersonDayPhone.Text = "txtPersonDayPhone";
            this.txtPersonDayPhone.Top = 0.01F;
            this.txtPersonDayPhone.Width = 0.932F;
            // 
            // txtPersonEvePhone
            // 
            this.txtPersonEvePhone.DataField = "PersonEveningPhone";
            this.txtPersonEvePhone.Height = 0.2F;
            this.txtPersonEvePhone.Left = 7.73F;
            this.txtPersonEvePhone.Name = "txtPersonEvePhone";
            this.txtPersonEvePhone.Style = "font-size: 9.75pt";
            this.txtPersonEvePhone.Text = "txtPersonEvePhone";
            this.txtPersonEvePhone.Top = 0.01F;
            this.txtPersonEvePhone.Width = 0.932F;
            // 
            // txtPersonDropOutReason
            // 
            this.txtPersonDropOutReason.DataField = "PersonDropOutReason";
            this.txtPersonDropOutReason.Height = 0.2F;
            this.txtPersonDropOutReason.Left = 8.723001F;
            this.txtPersonDropOutReason.Name = "txtPersonDropOutReason";
            this.txtPersonDropOutReason.Style = "font-size: 9.75pt";
            this.txtPersonDropOutReason.Text = "txtPersonDropOutReason";
            this.txtPersonDropOutReason.Top = 0.01F;
            this.txtPersonDropOutReason.Width = 1.667F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // lblDisclaimer1
            // 
            this.lblDisclaimer1.Height = 0.2F;
            this.lblDisclaimer1.HyperLink = null;
            this.lblDisclaimer1.Left = 0.162F;
            this.lblDisclaimer1.Name = "lblDisclaimer1";
            this.lblDisclaimer1.Style = "font-size: 9.75pt";
            this.lblDisclaimer1.Text = "Includes both ABC and WIBC players in the case of a mixed league.";
            this.lblDisclaimer1.Top = 0.06F;
            this.lblDisclaimer1.Width = 10F;
            // 
            // lblNoteD1
            // 
            this.lblNoteD1.Height = 0.2080001F;
            this.lblNoteD1.HyperLink = null;
            this.lblNoteD1.Left = 0F;
            this.lblNoteD1.Name = "lblNoteD1";
            this.lblNoteD1.Style = "font-size: 9.75pt";
            this.lblNoteD1.Text = "1";
            this.lblNoteD1.Top = 0F;
            this.lblNoteD1.Width = 0.1624999F;
            // 
            // lblDisclaimer2
            // 
            this.lblDisclaimer2.Height = 0.2F;
            this.lblDisclaimer2.HyperLink = null;
            this.lblDisclaimer2.Left = 0.162F;
            this.lblDisclaimer2.Name = "lblDisclaimer2";
            this.lblDisclaimer2.Style = "font-size: 9.75pt";
            this.lblDisclaimer2.Text = "This is a count of the players in this league with an average with 21 or more game" +
    "s in the specific year.";
            this.lblDisclaimer2.Top = 0.32F;
            this.lblDisclaimer2.Width = 10F;
            // 
            // lblNoteD2
            // 
            this.lblNoteD2.Height = 0.2080001F;
            this.lblNoteD2.HyperLink = null;
            this.lblNoteD2.Left = 0F;
            this.lblNoteD2.Name = "lblNoteD2";
            this.lblNoteD2.Style = "font-size: 9.75pt";
            this.lblNoteD2.Text = "2";
            this.lblNoteD2.Top = 0.26F;
            this.lblNoteD2.Width = 0.1624999F;
            // 
            // lblDisclaimer3
            // 
            this.lblDisclaimer3.Height = 0.2F;
            this.lblDisclaimer3.HyperLink = null;
            this.lblDisclaimer3.Left = 0.162F;
            this.lblDisclaimer3.Name = "lblDisclaimer3";
            this.lblDisclaimer3.Style = "font-size: 9.75pt";
            this.lblDisclaimer3.Text = "Players who have quit a league may still be bowling in other leagues.";
            this.lblDisclaimer3.Top = 0.58F;
            this.lblDisclaimer3.Width = 10F;
            // 
            // lblNoteD3
            // 
            this.lblNoteD3.Height = 0.2080001F;
            this.lblNoteD3.HyperLink = null;
            this.lblNoteD3.Left = 0F;
            this.lblNoteD3.Name = "lblNoteD3";
            this.lblNoteD3.Style = "font-size: 9.75pt";
            this.lblNoteD3.Text = "3";
            this.lblNoteD3.Top = 0.52F;
            this.lblNoteD3.Width = 0.1624999F;
            // 
            // ghLeague
            // 
            this.ghLeague.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblNote,
            this.lblLeageName,
            this.lblCurrentYearSeason,
            this.lblTeams,
            this.lblPlayersTeam,
            this.lblPreviousYear,
            this.lblNote1,
            this.lblNote2,
            this.lblPlayersDroppedOut,
            this.lblPlayersIn,
            this.lblDropOutRate,
            this.lblSameCenter,
            this.lblDiffCenter,
            this.lblQuit,
            this.lblNote3,
            this.txtLeagueName,
            this.txtYearSearon,
            this.txtTeams,
            this.txtPlayersTeam,
            this.txtPlayersPreviousYear,
            this.txtDropOutCount,
            this.txtDropOutRate,
            this.txtSameCenterCountRate,
            this.txtDifferentCenterCountRate,
            this.txtNoCenterCountRate});
            this.ghLeague.DataField = "LeagueId";
            this.ghLeague.Height = 1.058333F;
            this.ghLeague.Name = "ghLeague";
            // 
            // lblNote
            // 
            this.lblNote.Height = 0.208F;
            this.lblNote.HyperLink = null;
            this.lblNote.Left = 7.894001F;
            this.lblNote.Name = "lblNote";
            this.lblNote.Style = "font-size: 9.75pt; font-weight: bold";
            this.lblNote.Text = "----- Player Who Move To -----";
            this.lblNote.Top = 0.058F;
            this.lblNote.Width = 2.496F;
            // 
            // lblLeageName
            // 
            this.lblLeageName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblLeageName.Height = 0.358F;
            this.lblLeageName.HyperLink = null;
            this.lblLeageName.Left = 0F;
            this.lblLeageName.Name = "lblLeageName";
            this.lblLeageName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
    "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblLeageName.Text = "League Name(Sanction #)";
            this.lblLeageName.Top = 0.266F;
            this.lblLeageName.Width = 2.685F;
            // 
            // lblCurrentYearSeason
            // 
            this.lblCurrentYearSeason.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblCurrentYearSeason.Height = 0.358F;
            this.lblCurrentYearSeason.HyperLink = null;
            this.lblCurrentYearSeason.Left = 2.773F;
            this.lblCurrentYearSeason.Name = "lblCurrentYearSeason";
            this.lblCurrentYearSeason.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblCurrentYearSeason.Text = "Current Year And Season";
            this.lblCurrentYearSeason.Top = 0.266F;
            this.lblCurrentYearSeason.Width = 1.021F;
            // 
            // lblTeams
            // 
            this.lblTeams.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblTeams.Height = 0.358F;
            this.lblTeams.HyperLink = null;
            this.lblTeams.Left = 3.883F;
            this.lblTeams.Name = "lblTeams";
            this.lblTeams.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblTeams.Text = "Teams";
            this.lblTeams.Top = 0.266F;
            this.lblTeams.Width = 0.5130001F;
            // 
            // lblPlayersTeam
            // 
            this.lblPlayersTeam.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPlayersTeam.Height = 0.358F;
            this.lblPlayersTeam.HyperLink = null;
            this.lblPlayersTeam.Left = 4.476F;
            this.lblPlayersTeam.Name = "lblPlayersTeam";
            this.lblPlayersTeam.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text" +
    "-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblPlayersTeam.Text = "Players Per Team";
            this.lblPlayersTeam.Top = 0.266F;
            this.lblPlayersTeam.Width = 0.69F;
            // 
            // lblPreviousYear
            // 
            this.lblPreviousYear.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPreviousYear.DataField = "PreviousBowlingYear";
            this.lblPreviousYear.Height = 0.183F;
            this.lblPreviousYear.HyperLink = null;
            this.lblPreviousYear.Left = 5.253F;
            this.lblPreviousYear.Name = "lblPreviousYear";
            this.lblPreviousYear.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text" +
    "-justify: auto; vertical-align: top; ddo-char-set: 0";
            this.lblPreviousYear.Text = "txtPreviousYear";
            this.lblPreviousYear.Top = 0.441F;
            this.lblPreviousYear.Width = 0.7379999F;
            // 
            // lblNote1
            // 
            this.lblNote1.Height = 0.2080001F;
            this.lblNote1.HyperLink = null;
            this.lblNote1.Left = 5.05F;
            this.lblNote1.Name = "lblNote1";
            this.lblNote1.Style = "font-size: 9.75pt";
            this.lblNote1.Text = "1";
            this.lblNote1.Top = 0.35F;
            this.lblNote1.Width = 0.1624999F;
            // 
            // lblNote2
            // 
            this.lblNote2.Height = 0.2080001F;
            this.lblNote2.HyperLink = null;
            this.lblNote2.Left = 5.92F;
            this.lblNote2.Name = "lblNote2";
            this.lblNote2.Style = "font-size: 9.75pt";
            this.lblNote2.Text = "2";
            this.lblNote2.Top = 0.35F;
            this.lblNote2.Width = 0.1624999F;
            // 
            // lblPlayersDroppedOut
            // 
            this.lblPlayersDroppedOut.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPlayersDroppedOut.Height = 0.358F;
            this.lblPlayersDroppedOut.HyperLink = null;
            this.lblPlayersDroppedOut.Left = 6.088F;
            this.lblPlayersDroppedOut.Name = "lblPlayersDroppedOut";
            this.lblPlayersDroppedOut.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblPlayersDroppedOut.Text = "Players Dropped Out";
            this.lblPlayersDroppedOut.Top = 0.266F;
            this.lblPlayersDroppedOut.Width = 0.835F;
            // 
            // lblPlayersIn
            // 
            this.lblPlayersIn.Height = 0.2080001F;
            this.lblPlayersIn.HyperLink = null;
            this.lblPlayersIn.Left = 5.253F;
            this.lblPlayersIn.Name = "lblPlayersIn";
            this.lblPlayersIn.Style = "font-size: 9.75pt; font-weight: bold";
            this.lblPlayersIn.Text = "Players In";
            this.lblPlayersIn.Top = 0.266F;
            this.lblPlayersIn.Width = 0.7379999F;
            // 
            // lblDropOutRate
            // 
            this.lblDropOutRate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDropOutRate.Height = 0.358F;
            this.lblDropOutRate.HyperLink = null;
            this.lblDropOutRate.Left = 7.02F;
            this.lblDropOutRate.Name = "lblDropOutRate";
            this.lblDropOutRate.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDropOutRate.Text = "Dropout Rate";
            this.lblDropOutRate.Top = 0.266F;
            this.lblDropOutRate.Width = 0.71F;
            // 
            // lblSameCenter
            // 
            this.lblSameCenter.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblSameCenter.Height = 0.358F;
            this.lblSameCenter.HyperLink = null;
            this.lblSameCenter.Left = 7.827F;
            this.lblSameCenter.Name = "lblSameCenter";
            this.lblSameCenter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblSameCenter.Text = "Same Center (Diff. League)";
            this.lblSameCenter.Top = 0.266F;
            this.lblSameCenter.Width = 0.8760004F;
            // 
            // lblDiffCenter
            // 
            this.lblDiffCenter.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDiffCenter.Height = 0.358F;
            this.lblDiffCenter.HyperLink = null;
            this.lblDiffCenter.Left = 8.8F;
            this.lblDiffCenter.Name = "lblDiffCenter";
            this.lblDiffCenter.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDiffCenter.Text = "Diff. Center";
            this.lblDiffCenter.Top = 0.266F;
            this.lblDiffCenter.Width = 0.7850011F;
            // 
            // lblQuit
            // 
            this.lblQuit.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblQuit.Height = 0.358F;
            this.lblQuit.HyperLink = null;
            this.lblQuit.Left = 9.682F;
            this.lblQuit.Name = "lblQuit";
            this.lblQuit.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: center; te" +
    "xt-justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblQuit.Text = "Quit";
            this.lblQuit.Top = 0.266F;
            this.lblQuit.Width = 0.7850014F;
            // 
            // lblNote3
            // 
            this.lblNote3.Height = 0.2080001F;
            this.lblNote3.HyperLink = null;
            this.lblNote3.Left = 10.25F;
            this.lblNote3.Name = "lblNote3";
            this.lblNote3.Style = "font-size: 9.75pt";
            this.lblNote3.Text = "3";
            this.lblNote3.Top = 0.35F;
            this.lblNote3.Width = 0.1625004F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.2F;
            this.txtLeagueName.Left = 0F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Style = "font-size: 9.75pt";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0.7080001F;
            this.txtLeagueName.Width = 2.685F;
            // 
            // txtYearSearon
            // 
            this.txtYearSearon.DataField = "YearAndSeason";
            this.txtYearSearon.Height = 0.2F;
            this.txtYearSearon.Left = 2.773F;
            this.txtYearSearon.Name = "txtYearSearon";
            this.txtYearSearon.Style = "font-size: 9.75pt";
            this.txtYearSearon.Text = "txtYearSearon";
            this.txtYearSearon.Top = 0.708F;
            this.txtYearSearon.Width = 1.021F;
            // 
            // txtTeams
            // 
            this.txtTeams.DataField = "Teams";
            this.txtTeams.Height = 0.2F;
            this.txtTeams.Left = 3.883F;
            this.txtTeams.Name = "txtTeams";
            this.txtTeams.Style = "font-size: 9.75pt; text-align: center";
            this.txtTeams.Text = "txtTeams";
            this.txtTeams.Top = 0.708F;
            this.txtTeams.Width = 0.5130001F;
            // 
            // txtPlayersTeam
            // 
            this.txtPlayersTeam.DataField = "BowlersPerTeam";
            this.txtPlayersTeam.Height = 0.2F;
            this.txtPlayersTeam.Left = 4.476F;
            this.txtPlayersTeam.Name = "txtPlayersTeam";
            this.txtPlayersTeam.Style = "font-size: 9.75pt; text-align: center";
            this.txtPlayersTeam.Text = "txtPlayersTeam";
            this.txtPlayersTeam.Top = 0.708F;
            this.txtPlayersTeam.Width = 0.6899999F;
            // 
            // txtPlayersPreviousYear
            // 
            this.txtPlayersPreviousYear.DataField = "ParticipantCount";
            this.txtPlayersPreviousYear.Height = 0.2F;
            this.txtPlayersPreviousYear.Left = 5.253F;
            this.txtPlayersPreviousYear.Name = "txtPlayersPreviousYear";
            this.txtPlayersPreviousYear.Style = "font-size: 9.75pt; text-align: center";
            this.txtPlayersPreviousYear.Text = "txtPlayersPreviousYear";
            this.txtPlayersPreviousYear.Top = 0.7080001F;
            this.txtPlayersPreviousYear.Width = 0.738F;
            // 
            // txtDropOutCount
            // 
            this.txtDropOutCount.DataField = "DropOutCount";
            this.txtDropOutCount.Height = 0.2F;
            this.txtDropOutCount.Left = 6.088F;
            this.txtDropOutCount.Name = "txtDropOutCount";
            this.txtDropOutCount.Style = "font-size: 9.75pt; text-align: center";
            this.txtDropOutCount.Text = "txtDropOutCount";
            this.txtDropOutCount.Top = 0.7080001F;
            this.txtDropOutCount.Width = 0.8350001F;
            // 
            // txtDropOutRate
            // 
            this.txtDropOutRate.DataField = "DropOutRate";
            this.txtDropOutRate.Height = 0.2F;
            this.txtDropOutRate.Left = 6.992F;
            this.txtDropOutRate.Name = "txtDropOutRate";
            this.txtDropOutRate.Style = "font-size: 9.75pt; text-align: center";
            this.txtDropOutRate.Text = "txtDropOutRate";
            this.txtDropOutRate.Top = 0.7080001F;
            this.txtDropOutRate.Width = 0.7380004F;
            // 
            // txtSameCenterCountRate
            // 
            this.txtSameCenterCountRate.DataField = "SameCenterCountRate";
            this.txtSameCenterCountRate.Height = 0.2F;
            this.txtSameCenterCountRate.Left = 7.827F;
            this.txtSameCenterCountRate.Name = "txtSameCenterCountRate";
            this.txtSameCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtSameCenterCountRate.Text = "txtSameCenterCountRate";
            this.txtSameCenterCountRate.Top = 0.7080001F;
            this.txtSameCenterCountRate.Width = 0.8760002F;
            // 
            // txtDifferentCenterCountRate
            // 
            this.txtDifferentCenterCountRate.DataField = "DifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Height = 0.2F;
            this.txtDifferentCenterCountRate.Left = 8.8F;
            this.txtDifferentCenterCountRate.Name = "txtDifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtDifferentCenterCountRate.Text = "txtDifferentCenterCountRate";
            this.txtDifferentCenterCountRate.Top = 0.7080001F;
            this.txtDifferentCenterCountRate.Width = 0.7849994F;
            // 
            // txtNoCenterCountRate
            // 
            this.txtNoCenterCountRate.DataField = "NoCenterCountRate";
            this.txtNoCenterCountRate.Height = 0.2F;
            this.txtNoCenterCountRate.Left = 9.682F;
            this.txtNoCenterCountRate.Name = "txtNoCenterCountRate";
            this.txtNoCenterCountRate.Style = "font-size: 9.75pt; text-align: right";
            this.txtNoCenterCountRate.Text = "txtNoCenterCountRate";
            this.txtNoCenterCountRate.Top = 0.7080001F;
            this.txtNoCenterCountRate.Width = 0.7849993F;
            // 
            // txtCenterCenterText
            // 
            this.txtCenterCenterText.DataField = "CenterNameText";
            this.txtCenterCenterText.Height = 0.2F;
            this.txtCenterCenterText.Left = 0F;
            this.txtCenterCenterText.Name = "txtCenterCenterText";
            this.txtCenterCenterText.Style = "background-color: #F5F5F5; font-size: 9.75pt; font-weight: bold";
            this.txtCenterCenterText.Text = "txtCenterNameText";
            this.txtCenterCenterText.Top = 0F;
            this.txtCenterCenterText.Width = 10.5F;
            // 
            // gfLeague
            // 
            this.gfLeague.Height = 0F;
            this.gfLeague.Name = "gfLeague";
            // 
            // ghCenter
            // 
            this.ghCenter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCenterCenterText});
            this.ghCenter.DataField = "CenterId";
            this.ghCenter.Height = 0.2083333F;
            this.ghCenter.Name = "ghCenter";
            this.ghCenter.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // gfCenter
            // 
            this.gfCenter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblCenterSummary,
            this.txtCenterName,
            this.txtCenterLeagueCount,
            this.txtCenterParticipantCount,
            this.txtCenterDropOutCount,
            this.txtCenterDropOutRate,
            this.txtCenterSameCenterCountRate,
            this.txtCenterDifferentCenterCountRate,
            this.txtCenterNoCenterCountRate});
            this.gfCenter.Height = 0.725F;
            this.gfCenter.Name = "gfCenter";
            // 
            // lblCenterSummary
            // 
            this.lblCenterSummary.Height = 0.2F;
            this.lblCenterSummary.HyperLink = null;
            this.lblCenterSummary.Left = 0F;
            this.lblCenterSummary.Name = "lblCenterSummary";
            this.lblCenterSummary.Style = "font-size: 9.75pt; font-weight: bold";
            this.lblCenterSummary.Text = "Center Summary";
            this.lblCenterSummary.Top = 0.125F;
            this.lblCenterSummary.Width = 1.497F;
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 0F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Style = "font-size: 9.75pt";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 0.325F;
            this.txtCenterName.Width = 1.497F;
            // 
            // txtCenterLeagueCount
            // 
            this.txtCenterLeagueCount.DataField = "CenterLeagueCount";
            this.txtCenterLeagueCount.Height = 0.2F;
            this.txtCenterLeagueCount.Left = 0F;
            this.txtCenterLeagueCount.Name = "txtCenterLeagueCount";
            this.txtCenterLeagueCount.Style = "font-size: 9.75pt";
            this.txtCenterLeagueCount.Text = "txtCenterLeagueCount";
            this.txtCenterLeagueCount.Top = 0.525F;
            this.txtCenterLeagueCount.Width = 1.497F;
            // 
            // txtCenterParticipantCount
            // 
            this.txtCenterParticipantCount.DataField = "CenterParticipantCount";
            this.txtCenterParticipantCount.Height = 0.2F;
            this.txtCenterParticipantCount.Left = 1.618F;
            this.txtCenterParticipantCount.Name = "txtCenterParticipantCount";
            this.txtCenterParticipantCount.Style = "font-size: 9.75pt";
            this.txtCenterParticipantCount.Text = "txtCenterParticipantCount";
            this.txtCenterParticipantCount.Top = 0.125F;
            this.txtCenterParticipantCount.Width = 3.12F;
            // 
            // txtCenterDropOutCount
            // 
            this.txtCenterDropOutCount.DataField = "CenterDropOutCount";
            this.txtCenterDropOutCount.Height = 0.2F;
            this.txtCenterDropOutCount.Left = 1.618F;
            this.txtCenterDropOutCount.Name = "txtCenterDropOutCount";
            this.txtCenterDropOutCount.Style = "font-size: 9.75pt";
            this.txtCenterDropOutCount.Text = "txtCenterDropOutCount";
            this.txtCenterDropOutCount.Top = 0.325F;
            this.txtCenterDropOutCount.Width = 3.12F;
            // 
            // txtCenterDropOutRate
            // 
            this.txtCenterDropOutRate.DataField = "CenterDropOutRate";
            this.txtCenterDropOutRate.Height = 0.2F;
            this.txtCenterDropOutRate.Left = 1.618F;
            this.txtCenterDropOutRate.Name = "txtCenterDropOutRate";
            this.txtCenterDropOutRate.Style = "font-size: 9.75pt";
            this.txtCenterDropOutRate.Text = "txtCenterDropOutRate";
            this.txtCenterDropOutRate.Top = 0.525F;
            this.txtCenterDropOutRate.Width = 3.12F;
            // 
            // txtCenterSameCenterCountRate
            // 
            this.txtCenterSameCenterCountRate.DataField = "CenterSameCenterCountRate";
            this.txtCenterSameCenterCountRate.Height = 0.2F;
            this.txtCenterSameCenterCountRate.Left = 4.84F;
            this.txtCenterSameCenterCountRate.Name = "txtCenterSameCenterCountRate";
            this.txtCenterSameCenterCountRate.Style = "font-size: 9.75pt";
            this.txtCenterSameCenterCountRate.Text = "txtCenterSameCenterCountRate";
            this.txtCenterSameCenterCountRate.Top = 0.125F;
            this.txtCenterSameCenterCountRate.Width = 3.12F;
            // 
            // txtCenterDifferentCenterCountRate
            // 
            this.txtCenterDifferentCenterCountRate.DataField = "CenterDifferentCenterCountRate";
            this.txtCenterDifferentCenterCountRate.Height = 0.2F;
            this.txtCenterDifferentCenterCountRate.Left = 4.84F;
            this.txtCenterDifferentCenterCountRate.Name = "txtCenterDifferentCenterCountRate";
            this.txtCenterDifferentCenterCountRate.Style = "font-size: 9.75pt";
            this.txtCenterDifferentCenterCountRate.Text = "txtCenterDifferentCenterCountRate";
            this.txtCenterDifferentCenterCountRate.Top = 0.325F;
            this.txtCenterDifferentCenterCountRate.Width = 3.12F;
            // 
            // txtCenterNoCenterCountRate
            // 
            this.txtCenterNoCenterCountRate.DataField = "CenterNoCenterCountRate";
            this.txtCenterNoCenterCountRate.Height = 0.2F;
            this.txtCenterNoCenterCountRate.Left = 4.84F;
            this.txtCenterNoCenterCountRate.Name = "txtCenterNoCenterCountRate";
            this.txtCenterNoCenterCountRate.Style = "font-size: 9.75pt";
            this.txtCenterNoCenterCountRate.Text = "txtCenterNoCenterCountRate";
            this.txtCenterNoCenterCountRate.Top = 0.525F;
            this.txtCenterNoCenterCountRate.Width = 3.12F;
            // 
            // ghAssociation
            // 
            this.ghAssociation.DataField = "LocalAssociationId";
            this.ghAssociation.Height = 0F;
            this.ghAssociation.Name = "ghAssociation";
            // 
            // gfAssociation
            // 
            this.gfAssociation.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblAssociationSummary,
            this.txtAssociationCenterCount,
            this.txtAssociationLeagueCount,
            this.txtAssociationParticipantCount,
            this.txtAssociationDropOutCount,
            this.txtAssociationDropOutRate,
            this.txtAssociationSameCenterCountRate,
            this.txtAssociationDifferentCenterCountRate,
            this.txtAssociationNoCenterCountRate});
            this.gfAssociation.Height = 0.6F;
            this.gfAssociation.Name = "gfAssociation";
            // 
            // lblAssociationSummary
            // 
            this.lblAssociationSummary.Height = 0.2F;
            this.lblAssociationSummary.HyperLink = null;
            this.lblAssociationSummary.Left = 0F;
            this.lblAssociationSummary.Name = "lblAssociationSummary";
            this.lblAssociationSummary.Style = "font-size: 9.75pt; font-weight: bold";
            this.lblAssociationSummary.Text = "Association Summary";
            this.lblAssociationSummary.Top = 0F;
            this.lblAssociationSummary.Width = 1.497F;
            // 
            // txtAssociationCenterCount
            // 
            this.txtAssociationCenterCount.DataField = "AssociationCenterCount";
            this.txtAssociationCenterCount.Height = 0.2F;
            this.txtAssociationCenterCount.Left = 0F;
            this.txtAssociationCenterCount.Name = "txtAssociationCenterCount";
            this.txtAssociationCenterCount.Style = "font-size: 9.75pt";
            this.txtAssociationCenterCount.Text = "txtAssociationCenterCount";
            this.txtAssociationCenterCount.Top = 0.2F;
            this.txtAssociationCenterCount.Width = 1.497F;
            // 
            // txtAssociationLeagueCount
            // 
            this.txtAssociationLeagueCount.DataField = "AssociationLeagueCount";
            this.txtAssociationLeagueCount.Height = 0.2F;
            this.txtAssociationLeagueCount.Left = 0F;
            this.txtAssociationLeagueCount.Name = "txtAssociationLeagueCount";
            this.txtAssociationLeagueCount.Style = "font-size: 9.75pt";
            this.txtAssociationLeagueCount.Text = "txtAssociationLeagueCount";
            this.txtAssociationLeagueCount.Top = 0.4F;
            this.txtAssociationLeagueCount.Width = 1.497F;
            // 
            // txtAssociationParticipantCount
            // 
            this.txtAssociationParticipantCount.DataField = "AssociationParticipantCount";
            this.txtAssociationParticipantCount.Height = 0.2F;
            this.txtAssociationParticipantCount.Left = 1.618F;
            this.txtAssociationParticipantCount.Name = "txtAssociationParticipantCount";
            this.txtAssociationParticipantCount.Style = "font-size: 9.75pt";
            this.txtAssociationParticipantCount.Text = "txtAssociationParticipantCount";
            this.txtAssociationParticipantCount.Top = 0F;
            this.txtAssociationParticipantCount.Width = 3.12F;
            // 
            // txtAssociationDropOutCount
            // 
            this.txtAssociationDropOutCount.DataField = "AssociationDropOutCount";
            this.txtAssociationDropOutCount.Height = 0.2F;
            this.txtAssociationDropOutCount.Left = 1.618F;
            this.txtAssociationDropOutCount.Name = "txtAssociationDropOutCount";
            this.txtAssociationDropOutCount.Style = "font-size: 9.75pt";
            this.txtAssociationDropOutCount.Text = "txtAssociationDropOutCount";
            this.txtAssociationDropOutCount.Top = 0.2F;
            this.txtAssociationDropOutCount.Width = 3.12F;
            // 
            // txtAssociationDropOutRate
            // 
            this.txtAssociationDropOutRate.DataField = "AssociationDropOutRate";
            this.txtAssociationDropOutRate.Height = 0.2F;
            this.txtAssociationDropOutRate.Left = 1.618F;
            this.txtAssociationDropOutRate.Name = "txtAssociationDropOutRate";
            this.txtAssociationDropOutRate.Style = "font-size: 9.75pt";
            this.txtAssociationDropOutRate.Text = "txtAssociationDropOutRate";
            this.txtAssociationDropOutRate.Top = 0.4F;
            this.txtAssociationDropOutRate.Width = 3.12F;
            // 
            // txtAssociationSameCenterCountRate
            // 
            this.txtAssociationSameCenterCountRate.DataField = "AssociationSameCenterCountRate";
            this.txtAssociationSameCenterCountRate.Height = 0.2F;
            this.txtAssociationSameCenterCountRate.Left = 4.84F;
            this.txtAssociationSameCenterCountRate.Name = "txtAssociationSameCenterCountRate";
            this.txtAssociationSameCenterCountRate.Style = "font-size: 9.75pt";
            this.txtAssociationSameCenterCountRate.Text = "txtAssociationSameCenterCountRate";
            this.txtAssociationSameCenterCountRate.Top = 0F;
            this.txtAssociationSameCenterCountRate.Width = 3.12F;
            // 
            // txtAssociationDifferentCenterCountRate
            // 
            this.txtAssociationDifferentCenterCountRate.DataField = "AssociationDifferentCenterCountRate";
            this.txtAssociationDifferentCenterCountRate.Height = 0.2F;
            this.txtAssociationDifferentCenterCountRate.Left = 4.84F;
            this.txtAssociationDifferentCenterCountRate.Name = "txtAssociationDifferentCenterCountRate";
            this.txtAssociationDifferentCenterCountRate.Style = "font-size: 9.75pt";
            this.txtAssociationDifferentCenterCountRate.Text = "txtAssociationDifferentCenterCountRate";
            this.txtAssociationDifferentCenterCountRate.Top = 0.2F;
            this.txtAssociationDifferentCenterCountRate.Width = 3.12F;
            // 
            // txtAssociationNoCenterCountRate
            // 
            this.txtAssociationNoCenterCountRate.DataField = "AssociationNoCenterCountRate";
            this.txtAssociationNoCenterCountRate.Height = 0.2F;
            this.txtAssociationNoCenterCountRate.Left = 4.84F;
            this.txtAssociationNoCenterCountRate.Name = "txtAssociationNoCenterCountRate";
            this.txtAssociationNoCenterCountRate.Style = "font-size: 9.75pt";
            this.txtAssociationNoCenterCountRate.Text = "txtAssociationNoCenterCountRate";
            this.txtAssociationNoCenterCountRate.Top = 0.4F;
            this.txtAssociationNoCenterCountRate.Width = 3.12F;
            // 
            // ghCenterDisclaimer
            // 
            this.ghCenterDisclaimer.DataField = "CenterId";
            this.ghCenterDisclaimer.Height = 0F;
            this.ghCenterDisclaimer.Name = "ghCenterDisclaimer";
            // 
            // gfCenterDisclaimer
            // 
            this.gfCenterDisclaimer.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblDisclaimer1,
            this.lblNoteD1,
            this.lblDisclaimer2,
            this.lblNoteD2,
            this.lblDisclaimer3,
            this.lblNoteD3});
            this.gfCenterDisclaimer.Height = 0.78F;
            this.gfCenterDisclaimer.KeepTogether = true;
            this.gfCenterDisclaimer.Name = "gfCenterDisclaimer";
            this.gfCenterDisclaimer.PrintAtBottom = true;
            // 
            // LgeDropoutRateByCenterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghAssociation);
            this.Sections.Add(this.ghCenterDisclaimer);
            this.Sections.Add(this.ghCenter);
            this.Sections.Add(this.ghLeague);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfLeague);
            this.Sections.Add(this.gfCenter);
            this.Sections.Add(this.gfCenterDisclaimer);
            this.Sections.Add(this.gfAssociation);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
            "ize: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCityState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonDropOutReason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDisclaimer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNoteD3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLeageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPreviousYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersDroppedOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPlayersIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSameCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDiffCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblQuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNote3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearSearon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersTeam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlayersPreviousYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSameCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDifferentCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterCenterText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCenterSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterLeagueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterParticipantCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDropOutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterSameCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterDifferentCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterNoCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAssociationSummary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationCenterCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationLeagueCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationParticipantCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDropOutCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDropOutRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationSameCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationDifferentCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationNoCenterCountRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
