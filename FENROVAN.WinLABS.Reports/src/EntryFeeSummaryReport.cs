/*
 * Builds a landscape summary of entry fees for one chosen tournament. The constructor runs the
 * designer setup, builds a tournament filter and registers it with the report options. Data
 * loading waits until the report starts. At that point the selection text and page layout are set,
 * then LoadData builds a SQL query from a select list, a derived-table FROM clause, the filter's
 * conditions and the single sort key, and replaces the data source. While rows render,
 * detail_Format compares each row's event and division names with the previous row's, using two
 * fields that persist between rows, and hides repeated names.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for 
    /// <see cref="EntryFeeSummaryReport"/>.
    /// </summary>
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Sign Up", ReportName = "Entry Fee Summary", ReportPath = "FENROVAN.WinLABS.Reports.EntryFeeSummaryReport", Title = "Entry Fee Summary", SortOrder = 2)]
    public partial class EntryFeeSummaryReport : ReportBase
    {
        #region Instance Variables

        /// <summary>
        /// Used in three places: it is registered in the report's filters at construction, its
        /// conditions form the WHERE clause in LoadData, and its selection text and tournament name
        /// feed the subtitle.
        /// </summary>
        private readonly TournamentFilter _tournamentFilter;

        /// <summary>
        /// These hold the previous detail row's names. They start as null, so the first row shows
        /// its names unless a name itself is null.
        /// </summary>
        private string _lastEventName;
        private string _lastDivisionName;
        
        #endregion

        #region Constructors

        public EntryFeeSummaryReport(string connectionString)
        {
            //
            // Required for ActiveReports Designer support
            //
            InitializeComponent();

            // Data loading is hooked to ReportStart instead of running here, so the query uses the
            // filter's values at run time rather than at construction.
            this.ReportStart += new System.EventHandler(EntryFeeSummaryReport_ReportStart);
            
            _tournamentFilter = new TournamentFilter(
                TournamentFilterMode.Required,
                TournamentFilterMode.None);

            // This must follow the filter's creation, because InitializeTournamentFilter adds
            // _tournamentFilter to ReportFilters and would otherwise add null.
            InitializeReport(connectionString);
        }

        #endregion

        #region Event Handlers

        private void EntryFeeSummaryReport_ReportStart(object sender, System.EventArgs e)
        {
            GetSelectionCriteriaDisplay();

            // Landscape is needed because the designer's PrintWidth of about 10.48 inches is wider
            // than the 8.5 inch paper width.
            LoadPageSettings(PageOrientation.Landscape, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);

            LoadHeader(pageHeader);

            // This replaces the SqlDBDataSource set by the designer with the result of the
            // generated query.
            LoadData();

            LoadFooter(pageFooter);
        }
 
        #endregion

        #region Methods

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            // LoadData orders by ReportOption.SortOption.Key; the only key offered here sorts by
            // event type, players per team descending, event, choice number, then division.
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            ReportFilters.Add(_tournamentFilter);
        }

        private void LoadData()
        {
             // The team count uses the paid handicap count if it is above zero, else the paid
             // scratch count. Event-level rows, where DivisionID is null, use the event's team
             // count. If a division has both counts, only the handicap count is used. Prize and
             // expense fees are fee × players per team × count; for example 10 × 4 × 3 = 120.
             // Division rows with no paid teams get 0, and event rows get NULL. Linage appears
             // only on event rows, for example 5 teams × 4 players × 2 = 40, and TotalFees on
             // those rows equals that linage.
             var selectClause = new System.Collections.Generic.List<string>
            {
                "s.EventType",
                "e.PlayersPerTeam as sortCount",
                "ob.Name as TournamentName",
                "s.OBSessionID",
                "s.EventID",
                "s.DivisionID",
                "s.PrizeFee",
                "s.EventName",
                "s.DivisionName",
                "CASE WHEN (TeamsHandiCapped.HandicapDivisionTeamCount > 0) THEN  TeamsHandiCapped.HandicapDivisionTeamCount WHEN (TeamsScratch.ScratchDivisionTeamCount > 0 ) THEN  TeamsScratch.ScratchDivisionTeamCount WHEN (s.DivisionID is null) THEN TeamsByEvent.TeamsCount ELSE 0 END as\t    TeamsCount",
                "CASE WHEN (TeamsHandiCapped.HandicapDivisionTeamCount > 0) THEN (s.PrizeFee*s.PlayersPerTeam * TeamsHandiCapped.HandicapDivisionTeamCount) WHEN (TeamsScratch.ScratchDivisionTeamCount > 0) THEN (s.PrizeFee*s.PlayersPerTeam * TeamsScratch.ScratchDivisionTeamCount) WHEN ( s.DivisionID is NOT null) THEN 0  END as PrizeFees",
                "CASE WHEN (TeamsHandiCapped.HandicapDivisionTeamCount > 0) THEN (s.ExpenseFee*s.PlayersPerTeam * TeamsHandiCapped.HandicapDivisionTeamCount) WHEN (TeamsScratch.ScratchDivisionTeamCount > 0) THEN (s.ExpenseFee*s.PlayersPerTeam * TeamsScratch.ScratchDivisionTeamCount) WHEN ( s.DivisionID is NOT null) THEN 0 END as ExpenseFee",        
                "CASE WHEN (s.DivisionID is null) THEN TeamsByEvent.TeamsCount*e.PlayersPerTeam*e.LinageFee END	as LinageFee",
            
                "CASE WHEN (TeamsHandiCapped.HandicapDivisionTeamCount > 0) THEN (s.PrizeFee*s.PlayersPerTeam * TeamsHandiCapped.HandicapDivisionTeamCount)+(s.ExpenseFee*s.PlayersPerTeam * TeamsHandiCapped.HandicapDivisionTeamCount) WHEN (TeamsScratch.ScratchDivisionTeamCount > 0) THEN (s.PrizeFee*s.PlayersPerTeam * TeamsScratch.ScratchDivisionTeamCount)+(s.ExpenseFee*s.PlayersPerTeam * TeamsScratch.ScratchDivisionTeamCount)  WHEN ( s.DivisionID is null) THEN TeamsByEvent.TeamsCount*e.PlayersPerTeam*e.LinageFee  ELSE 0 END as TotalFees ",
                "ISNULL(d.ChoiceNumber,0) as ChoiceNumber "
            };


            var whereClause = _tournamentFilter.GetFilterList();

            var orderByClause = new System.Collections.Generic.List<string>
            {
               ReportOption.SortOption.Key
            };


            // The first branch of derived table s gives one row per division, with its fees and
            // players per team. The second gives one row per event whose type is not 'B', with an
            // empty division name and null fees. DISTINCT collapses the duplicates created by
            // joining to divisions, so only events with at least one division appear. The left
            // joins add team counts per event and per division. Division counts include only teams
            // whose paid handicap or scratch fee is not zero. Since s.PlayersPerTeam is null on
            // event rows, linage reads players per team from the joined TrnEvent e.
            QueryHelper.Load(selectClause, "FROM ( " +
                                                       "SELECT s.ID,e.ID as EventID,e.Name as EventName,d.Name as DivisionName,d.id as DivisionID,e.OBSessionID,d.PrizeFee as PrizeFee,d.ExpenseFee as ExpenseFee,e.PlayersPerTeam as PlayersPerTeam,e.Type as EventType " +
                                                       "FROM TrnEvent e " +
                                                       " INNER JOIN OBSession s ON s.ID = e.OBSessionID " +
                                                       "inner JOIN TrnDivision d	ON e.ID = d.TrnEventID " +
                                                       "inner JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.Id " +
                                                       "UNION ALL " +
                                                       "SELECT DISTINCT TrnEvent.ObSessionID as ID,TrnEvent.ID as EventID,TrnEvent.Name as EventName,'' as DivisionName,null as DivisionID" +
                                                       ",OBSessionID,null as PrizeFee,null as ExpenseFee,null as PlayersPerTeam,TrnEvent.Type as EventType " +
                                                       "FROM TrnEvent " +
                                                       "INNER JOIN TrnDivision ON TrnEvent.ID = TrnDivision.TrnEventID " +
                                                       "WHERE (TrnEvent.Type <> 'B')) s " +
                                                       "INNER JOIN TrnEvent e on e.id = s.EventID " +

                                                       "LEFT JOIN " +
                                                       "( SELECT TrnEvent.ID,trnEvent.Name ,COUNT(TrnTeam.ID) as TeamsCount " +
                                                       "FROM TrnEvent " +
                                                       "INNER JOIN TrnTeam ON TrnEvent.ID = TrnTeam.TrnEventID " +
                                                       "WHERE (TrnEvent.Type <> 'B') Group By TrnEvent.ID,trnEvent.Name) TeamsByEvent on TeamsByEvent.ID = s.EventID " +

                                                       "LEFT JOIN " +
                                                       "( SELECT TrnTeam.HandicappedDivisionID, " +
                                                       "COUNT(TrnTeam.ID) as HandicapDivisionTeamCount FROM TrnEntry INNER JOIN TrnTeam ON TrnTeam.TrnEntryID = TrnEntry.ID " +
                                                       "INNER JOIN TrnDivision ON TrnDivision.ID = TrnTeam.HandicappedDivisionID WHERE TrnTeam.PaidHandicappedFee<>0 GROUP BY TrnTeam.HandicappedDivisionID) TeamsHandiCapped on TeamsHandiCapped.HandicappedDivisionID = s.DivisionID " +

                                                       "LEFT JOIN " +
                                                       "( SELECT TrnTeam.ScratchDivisionID, COUNT(TrnTeam.ID) as ScratchDivisionTeamCount " +
                                                       "FROM TrnEntry INNER JOIN TrnTeam ON TrnTeam.TrnEntryID = TrnEntry.ID INNER JOIN " +
                                                       "TrnDivision ON TrnDivision.ID = TrnTeam.ScratchDivisionID WHERE TrnTeam.PaidScratchFee<>0 " +
                                                       "GROUP BY TrnTeam.ScratchDivisionID) TeamsScratch on TeamsScratch.ScratchDivisionID = s.DivisionID " +
                                                       "INNER JOIN OBSession OB1 ON OB1.ID = s.ID " +
                                                       " INNER JOIN OrganizedBowling ob ON ob.Id = OB1.OrganizedBowlingID " +
                                                       "LEFT JOIN TrnDivision d on d.ID = s.DivisionID ", whereClause, orderByClause);

            // QueryHelper.ToString produces the full statement assembled by Load above, and it
            // runs against the connection string stored at construction.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                                        {
                                            new System.Collections.Generic.KeyValuePair<string, string>("s.EventType, sortCount desc, s.EventName,ChoiceNumber, s.DivisionName", "Event, Division"),
                              
                                        };
        }

        private void GetSelectionCriteriaDisplay()
        {
            // This reads the filter's current selections, so it runs at report start, after the
            // user has chosen them.
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        #endregion

        #region AR Event Handlers

        /// <summary>
        /// Each name is compared only with the same column of the previous row. For rows (Singles,
        /// A), (Singles, B), (Doubles, B), the second row hides "Singles" and the third hides "B",
        /// although the event has changed.
        /// </summary>
        private void detail_Format(object sender, System.EventArgs e)
        {
            var eventname = Fields["EventName"].Value as string;
            var divisionname = Fields["DivisionName"].Value as string;
            if (_lastEventName != eventname)
            {
                txtEventName.Visible = true;
            }
            else
            {
                txtEventName.Visible = false;
            }
            if (_lastDivisionName != divisionname)
            {
                txtDivisionName.Visible = true;
            }
            else
            {
                txtDivisionName.Visible = false;
            }
            // The names are stored only after both comparisons, so the next row is compared with
            // this one.
            _lastEventName = eventname;
            _lastDivisionName = divisionname;
        }

        #endregion
    }
}
