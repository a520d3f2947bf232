/*
 * Builds a section report that gives one average figure per bowler from BowlerAverage rows,
 * filtered by the bowler, league and average options the user sets. The constructor creates and
 * configures the three filters, registers them in ReportFilters and defines the sort choices. The
 * real work waits for ReportStart: the handler settles the year, records the criteria text, sets
 * the membership parameters and then calls LoadData. LoadData runs a windowed query inside a CTE
 * and reduces its rows per bowler through PersonHighAverage, according to the chosen average type.
 * It then binds the sorted table, and DetailFormat adjusts each printed row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Extensibility;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Average
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// ReportPath repeats this type's full name; the other values place the report under
    /// Association / Average with its title and sort position.
    /// </summary>
    [ReportInfoAttribute(RootCategory = "Association", ReportCategory = "Average", ReportName = "High Averages", ReportPath = "FENROVAN.WinLABS.Reports.Association.Average.HighAveragesReport", Title = "High Averages", SortOrder = 1, Status = ReportStatus.Dormant)]
    public class HighAveragesReport : ReportBase
    {
        /// <summary>
        /// Each filter is created in the constructor, configured by its Initialize method and added
        /// to ReportFilters; at run time each supplies both criteria display text and WHERE
        /// clauses.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        private readonly AverageFilter _averageFilter;
       
        /// <summary>
        /// Name printed on the previous detail row; DetailFormat compares against it so a name
        /// appears only on the first of consecutive rows for the same bowler.
        /// </summary>
        private string _bowlerName;
        /// <summary>
        /// These values are set by InitializeLocalVariables and are only read when LoadData builds
        /// the dbo.fn_ValidMember call.
        /// </summary>
        private char _organization;
        private DateTime _asOfDate;
        private bool _isSportMembershipOnly;
        private bool _allowsGracePeriod;
        private bool _isYouthMembershipOnly;

        /// <summary>
        /// Initializes a new instance of the <see cref="HighAveragesReport"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public HighAveragesReport(string connectionString)
        {
            // Creates the designer sections and controls, including the reportHeader1 and
            // pageFooter sections that the ReportStart handler later passes to LoadHeader and
            // LoadFooter.
            InitializeComponent();

            // Loading is deferred to ReportStart, so the handler reads whatever values the filters
            // hold when the report runs rather than at construction.
            ReportStart += HighAveragesReportStart;

            // The readonly filters must exist before InitializeReport, whose Initialize*Filter
            // methods configure them and add them to ReportFilters.
            _bowlerFilter = new BowlerFilter(BowlerFilterType.BowlerBirthDate);
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Division,LeagueFilterMode.GameFormat);            
            _averageFilter = new AverageFilter();


            InitializeReport(connectionString);
        }

        /// <summary>
        /// Handles the ReportStart event of the HighAveragesReport control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HighAveragesReportStart(object sender, EventArgs e)
        {
            // With no year chosen ("All"), the report takes the current bowling year.
            _averageFilter.AverageYear = _averageFilter.AverageYear ?? FilterHelper.LoadBowlingYearList(1)[0].Key;
            // Runs after the year default so the criteria text includes the year the report
            // actually uses.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait,0.14f,SupportedFonts.TimesNewRoman);
            // Reads AverageYear.Value, which the line above guarantees is non-null.
            InitializeLocalVariables();
            LoadHeader(reportHeader1);
            // Sets DataSource; it must run before rendering begins, because the detail rows come
            // from the table bound here.
            LoadData();
            LoadFooter(pageFooter);
        }

        /// <summary>
        /// Gets the selection criteria display.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // The bowler filter's list is extended in place, so criteria appear in the order
            // bowler, average, league.
            var list = _bowlerFilter.GetSelectionCriteriaDisplayList(); 

            list.AddRange(_averageFilter.GetSelectionCriteriaDisplayList());
            list.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList());

            ReportOption.SelectionCriteriaDisplayList = list;

        }
        /// <summary>
        /// Initializes the local variables.
        /// </summary>
        private void InitializeLocalVariables()
        {
            // Passed as the organization argument of dbo.fn_ValidMember.
            _organization = 'B';
            // The membership check date is July 31 of the year after the average year, so an
            // AverageYear of 2023 gives 2024-07-31.
            _asOfDate = new DateTime(_averageFilter.AverageYear.Value + 1, 7, 31);
            // These flags become bits through Data.BoolToBit when the membership clause is built.
            _isSportMembershipOnly = false;
            _allowsGracePeriod = false;
            _isYouthMembershipOnly = true;
        }

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
        {
            

            #region query

            // The convert(int,'') columns yield 0 in SQL Server and only reserve int-typed slots
            // that LoadData fills in code. The lag and row_number windows share one order, bowler
            // then season descending, so each row can see the season and bowler of the row before
            // it, and RowNumber preserves that order for the outer query.
            var selectColumns = new List<string>
                {
                        "p.ID as BowlerID"
                        , "p.FirstName"
                        , "p.LastName "
                        , "p.LastName + ', ' + p.FirstName + ' ' + ISNULL(p.MiddleInit, '') + ' ' + case when len(p.Lineage)>0 then ' ,'+p.Lineage else ' '  end  as PersonName"
                        , "ba.Average"
                        , "ba.Hand"
                        , "ba.Games"
                        , "c.YearBookAbbrev + s.YearbookAbbrev as League"
                        , "convert (int,'') as PersonHighAverage"
                    
                        , "convert (int,'') as PersonGame"
                        , "convert (int,'') as PersonNoOfAverage"

                        , "ba.Season"
                        , "lag(ba.Season) over (order by p.ID, ba.Season desc) as PreviousSeason"
                        , "lag(p.ID) over (order by p.ID, ba.Season desc) as PreviousBowlerId"
                        , "row_number() over(order by p.ID, ba.Season desc) as RowNumber"
                };
            
            // The nested ON clauses attach MembershipProduct to BowlerMembership, BowlerMembership
            // to Person through PrimaryMembershipID, and Person to BowlerAverage. Every join is a
            // left join, so average rows remain even when no person, membership, session or center
            // matches. The trailing space lets the composite join be appended directly.
            string fromTable =
                @"FROM BowlerAverage AS ba LEFT OUTER JOIN
                                     Person AS p LEFT OUTER JOIN
                                     BowlerMembership AS bm LEFT OUTER JOIN
                                     MembershipProduct AS mp ON bm.MembershipProductID = mp.ID ON p.PrimaryMembershipID = bm.ID ON ba.PersonID = p.ID LEFT OUTER JOIN
                                     OBSession AS s ON ba.OBSessionID = s.ID LEFT OUTER JOIN
                                     Center AS c ON s.CenterID = c.ID LEFT OUTER JOIN
                                     OrganizedBowling AS ob ON s.OrganizedBowlingID = ob.ID ";

            var whereClauses = new List<string>();



            // Clauses from all three filters are collected first; QueryHelper combines the whole
            // list into the WHERE of the inner query.
            whereClauses.AddRange(_bowlerFilter.GetFilterList(false));
            whereClauses.AddRange(_leagueFilter.GetFilterList());
            whereClauses.AddRange(_averageFilter.GetFilterList());

            whereClauses.Add("ba.GameFormat = 'AA'");

            // A non-composite run filters on each row's own average; a composite run filters on
            // the value produced by the joined function.
            if (!_averageFilter.IsComposite)
            {
                // An empty minimum counts as 0, InitializeAverageFilter's default, which lets
                // every average through.
                whereClauses.Add(string.Concat("ba.Average >= ", _averageFilter.MinimumAverage ?? 0));
            }
            else
            {
                const string CompositeAverageFunctionName = "fn_CompositeAverages";

                var minimumGames = _averageFilter.MinimumGames ?? 0;
                var averageSeason = _averageFilter.GetAverageSeason();
                const string TableAlias = "Average";
                var averageYear = _averageFilter.AverageYear;

                // For example, MinimumGames 21, season code 'C' and year 2023 produce LEFT JOIN
                // dbo.fn_CompositeAverages(21, 'C') Average ON Average.PersonID = p.ID AND
                // Average.BowlingYear = 2023 AND Average.GameFormat = 'AA'.
                fromTable = fromTable + string.Format("LEFT JOIN dbo.{0}({1}, '{2}') {3} ON {3}.PersonID = p.ID AND {3}.BowlingYear = {4} AND {3}.GameFormat = 'AA'"
                                                 , CompositeAverageFunctionName
                                                 , minimumGames
                                                 , averageSeason
                                                 , TableAlias
                                                 , averageYear);




                // A NULL from an unmatched left join never passes this comparison, so bowlers with
                // no function row are excluded despite the LEFT JOIN.
                whereClauses.Add(string.Concat("Average.Average >= ", _averageFilter.MinimumAverage ?? 0));
            }



            // QueryHelper is shared report state, so it is cleared before the inner query is
            // loaded.
            QueryHelper.ClearQueryHelper();

            QueryHelper.Load(selectColumns,
                             fromTable,
                             whereClauses);



            #endregion

            #region Age Category
            var cteWhereClauses = new List<string>();

            var cteFilterStatement = string.Empty;

            // lag is evaluated over the unfiltered inner result, so this test runs in the outer
            // query: it drops a row whose season is 'S' when the row just before it belongs to the
            // same bowler and has season 'W'.
            if (!_averageFilter.IsComposite && _averageFilter.GetAverageSeason() == 'C')
            {
                cteWhereClauses.Add("NOT(tmp.Season = 'S' AND tmp.PreviousSeason = 'W' AND tmp.BowlerID = tmp.PreviousBowlerId)");
            }
            
            if (ReportOption.AgeCategoryCode != 'W')
            {
                // With code 'Y' the clause requires fn_ValidMember to return 1; with any other
                // code besides 'W' it requires 0.
                var validMember = ReportOption.AgeCategoryCode == 'Y' ? 1 : 0;              

                // _asOfDate is inserted through its default string form, so the date text the SQL
                // receives follows the current culture.
                string validMemberWhereClause = String.Format("dbo.fn_ValidMember(tmp.BowlerID, '{0}', '{1}', {2}, {3}, {4}) = {5}", _organization,
                                                              _asOfDate, Data.BoolToBit(_isSportMembershipOnly),
                                                              Data.BoolToBit(_allowsGracePeriod),
                                                              Data.BoolToBit(_isYouthMembershipOnly), validMember);

                cteWhereClauses.Add(validMemberWhereClause);
            }


            // With no outer conditions the statement stays empty and the CTE is selected
            // unfiltered.
            if (cteWhereClauses.Any())
                cteFilterStatement = "where " + String.Join(" and ", cteWhereClauses.ToArray());

            #endregion

            // QueryHelper is formatted through ToString, which supplies the inner query text for
            // the CTE body.
            var sql = string.Format(
                @"with tmp as ( {0} ) select * from tmp {1} order by tmp.RowNumber", QueryHelper,cteFilterStatement);

           
            // The helper is reloaded with the complete statement, and its ToString becomes the SQL
            // that DataHelper runs.
            QueryHelper.ClearQueryHelper();

            QueryHelper.Load(sql);

            var dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

           

            // Holds one entry per bowler; each branch below uses it differently.
            var personHighAverages = new List<PersonHighAverage> { };

            var bowlerName = string.Empty;
            var games = 0;

            // In this branch every query row is kept; the list only tracks each bowler's maximum,
            // so the name and games values passed to the constructor stay empty and 0.
            if (_averageFilter.IsEstablished)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    var bowlerId = Convert.ToInt64(dr["BowlerID"]);
                    int average = Convert.ToInt32(dr["Average"]);


                    int index = personHighAverages.FindIndex(x => x.PersonId == bowlerId);



                    if (index >= 0)
                    {
                        // Only a strictly greater average replaces the stored one; for example,
                        // rows of 180 and 195 leave 195.
                        if (average > personHighAverages.First(ha => ha.PersonId == bowlerId).Average)
                        {
                            personHighAverages.First(ha => ha.PersonId == bowlerId).Average = average;
                        }
                    }
                    else
                    {
                        personHighAverages.Add(new PersonHighAverage(bowlerName, bowlerId, average, games, 0));
                    }


                }

                // Assigning to a ReadOnly DataColumn throws, so each column is made writable
                // before rows are edited or replaced.
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    dataColumn.ReadOnly = false;
                }




                foreach (DataRow dr in dt.Rows)
                {
                    // Every row of a bowler receives the same maximum; with rows of 180 and 195
                    // both show 195, which lets the default sort keep a bowler's rows together.
                    dr["PersonHighAverage"] = personHighAverages.First(d => d.PersonId == Convert.ToInt64(dr["BowlerID"])).Average;
                }

               

                // DataView.ToTable copies the view in its sorted order, so DataSource receives the
                // rows already arranged by the chosen sort key.
                dt.AcceptChanges();
                var dv = new DataView(dt);            
                dv.Sort = ReportOption.SortOption.Key;
                var dataTable = dv.ToTable();
                DataSource = dataTable;
            }
            else if (_averageFilter.IsBook)
            {
                // This branch reduces the result to one row per bowler, the row with the highest
                // average; games come from that row too, and on a tie the first row seen is kept.
                foreach (DataRow dr in dt.Rows)
                {

                    bowlerName = dr["PersonName"].ToString();
                    games = Convert.ToInt32(dr["Games"]);
                    var bowlerId = Convert.ToInt64(dr["BowlerID"]);
                    int average = Convert.ToInt32(dr["Average"]);


                    int index = personHighAverages.FindIndex(x => x.PersonId == bowlerId);



                    if (index >= 0)
                    {
                        if (average > personHighAverages.First(ha => ha.PersonId == bowlerId).Average)
                        {
                            personHighAverages.First(ha => ha.PersonId == bowlerId).Average = average;
                            personHighAverages.First(ha => ha.PersonId == bowlerId).Game = games;
                        }
                    }
                    else
                    {
                        personHighAverages.Add(new PersonHighAverage(bowlerName, bowlerId, average, games, 0));
                    }


                }

                foreach (DataColumn dataColumn in dt.Columns)
                {
                    dataColumn.ReadOnly = false;
                }

                // Clear removes the rows but keeps the columns, so the new rows reuse the query's
                // schema. Each new row starts as a copy of the row that held the highest average.
                var sourceRows = dt.Copy();
                dt.Clear();
                foreach (PersonHighAverage personHighAverage in personHighAverages)
                {

                    DataRow dr = dt.NewRow();
                    // Copies league, hand and every other query column from the first source row
                    // that matches both the bowler and the kept average, so the printed league
                    // matches the average.
                    dr.ItemArray = sourceRows.AsEnumerable().First(r => Convert.ToInt64(r["BowlerID"]) == personHighAverage.PersonId && Convert.ToInt32(r["Average"]) == personHighAverage.Average).ItemArray;
                    dr["PersonName"] = personHighAverage.PersonName;
                    dr["BowlerID"] = personHighAverage.PersonId;
                    dr["Average"] = personHighAverage.Average;
                    dr["Games"] = personHighAverage.Game;
                    dr["PersonHighAverage"] = personHighAverage.Average;
                    dt.Rows.Add(dr);
                }

                

                dt.AcceptChanges();
                var dv = new DataView(dt);        
                dv.Sort = ReportOption.SortOption.Key;
                var dataTable = dv.ToTable();
                DataSource = dataTable;
            }
            else
            {

                // Sums each bowler's averages and games and counts the rows, so the entry's
                // Average holds a total until it is divided below.
                foreach (DataRow dr in dt.Rows)
                {

                    bowlerName = dr["PersonName"].ToString();
                    games = Convert.ToInt32(dr["Games"]);
                    var bowlerId = Convert.ToInt64(dr["BowlerID"]);
                    int average = Convert.ToInt32(dr["Average"]);


                    int index = personHighAverages.FindIndex(x => x.PersonId == bowlerId);



                    if (index >= 0)
                    {
                        personHighAverages.First(ha => ha.PersonId == bowlerId).Average =
                            average + personHighAverages.First(ha => ha.PersonId == bowlerId).Average;
                        personHighAverages.First(ha => ha.PersonId == bowlerId).Game =
                            games + personHighAverages.First(ha => ha.PersonId == bowlerId).Game;
                        personHighAverages.First(ha => ha.PersonId == bowlerId).AverageNo =
                            personHighAverages.First(ha => ha.PersonId == bowlerId).AverageNo + 1;
                    }
                    else
                    {
                        // The count starts at 1, so the division below never divides by zero.
                        personHighAverages.Add(new PersonHighAverage(bowlerName, bowlerId, average, games, 1));
                    }


                }

                foreach (DataColumn dataColumn in dt.Columns)
                {
                    dataColumn.ReadOnly = false;
                }

                // Each new row takes the names of the bowler's first row; a composite spans leagues.
                var sourceRows = dt.Copy();
                dt.Clear();
                foreach (PersonHighAverage personHighAverage in personHighAverages)
                {

                    DataRow dr = dt.NewRow();
                    // Only the name columns are copied; the other columns of the new row keep the
                    // defaults NewRow gives them.
                    var sourceRow = sourceRows.AsEnumerable().First(r => Convert.ToInt64(r["BowlerID"]) == personHighAverage.PersonId);
                    dr["LastName"] = sourceRow["LastName"];
                    dr["FirstName"] = sourceRow["FirstName"];
                    dr["PersonName"] = personHighAverage.PersonName;
                    dr["BowlerID"] = personHighAverage.PersonId;
                    // Integer division truncates: averages 180 and 195 give 375 / 2 = 187, and the
                    // games from both rows are summed.
                    dr["Average"] = personHighAverage.Average / personHighAverage.AverageNo;
                    dr["Games"] = personHighAverage.Game;
                    dr["PersonHighAverage"] = personHighAverage.Average / personHighAverage.AverageNo;
                    dt.Rows.Add(dr);
                }

               



                dt.AcceptChanges();
                var dv = new DataView(dt);          
                dv.Sort = ReportOption.SortOption.Key;
                var dataTable = dv.ToTable();
                DataSource = dataTable;
            }

         }



        /// <summary>
        /// Initializes the report.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        private void InitializeReport(string connectionString)
        {
            // Set before any loading, since LoadData reads ConnectionString when the query runs.
            ConnectionString = connectionString;

            LoadReportOptions(Title);

            LoadSortOptions();

            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;


            // Filters are added to ReportFilters in the order bowler, league, average.
            InitializeBowlerFilter();
            InitializeLeagueFilter();
            InitializeAverageFilter();
            InitializeOutputOptions();
        }


        /// <summary>
        /// Loads the report options.
        /// </summary>
        /// <param name="title">The title.</param>
        private void LoadReportOptions(string title)
        {
            ReportOption.ShowAssociationName = true;
            ReportOption.ShowTitle = true;
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
            ReportOption.ShowSortOrder = true;
            ReportOption.ShowFooter = true;
            ReportOption.VisibleAgeCategory = true;
            ReportOption.EnableAgeCategory = true;

        }

        /// <summary>
        /// Loads the sort options.
        /// </summary>
        private void LoadSortOptions()
        {
            // Each key is applied as a DataView.Sort expression after the data is built, so every
            // column it names must exist in the result table. PersonHighAverage is filled in code,
            // not by SQL.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("PersonHighAverage DESC, LastName, FirstName , Average DESC ", "Average, Bowler Name"),
                    new KeyValuePair<string, string>("LastName, FirstName , PersonHighAverage DESC, Average DESC ", "Bowler Name, Average")
                };
        }





        /// <summary>
        /// Initializes the average filter.
        /// </summary>
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = false;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowGameFormat = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowEstablishedAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            _averageFilter.ShowBookAverage = true;
            // Makes the established branch of LoadData the default.
            _averageFilter.IsEstablished = true;
            _averageFilter.ShowBowlerAverageAtLeast = true;
            // Zero lets any average pass the minimum-average clause.
            _averageFilter.MinimumAverage = 0;
            _averageFilter.ShowDefinitionOfAverage = true;
           

            ReportFilters.Add(_averageFilter);
        }



        /// <summary>
        /// Initializes the bowler filter.
        /// </summary>
        private void InitializeBowlerFilter()
        {
            _bowlerFilter.ShowOneBowlerOrMember = false;
            _bowlerFilter.ShowAllBowlersOrMembers = true;
            _bowlerFilter.UseAllBowlersOrMembers = true;
            _bowlerFilter.ShowStatus = false;

            _bowlerFilter.IsBothActiveAndInactive = true;

            _bowlerFilter.IsBothMaleAndFemale = true;
            _bowlerFilter.ShowGender = true;

            _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;

            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ShowDeceased = true;

            // The bowler filter is set to its all-bowlers mode with both statuses and both genders
            // included.
            _bowlerFilter.ExcludeSuspended = true; 
            
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// Initializes the league filter.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;

            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.NewAndChangedReports = false;
            _leagueFilter.ShowGameFormat = true;

            _leagueFilter.ShowLeagueInactiveStatus = false;
            _leagueFilter.ShowLeagueBothStatus = false;

            _leagueFilter.ShowAllTournamentAndLeaguesFilter = true;

            // The league filter is set to single-league use and shows the game format, while the
            // season panel is disabled.
            _leagueFilter.DisableSeasonPanel = true;

            ReportFilters.Add(_leagueFilter);
        }


        private void InitializeOutputOptions()
        {
            // Takes the two label stocks out of this report's output choices.
            OutputOptions.Stocks.RemoveAll(s => s is Avery5161PaperStock || s is Avery5160PaperStock);
        }

        #region
        /// <summary>
        /// Runs for each detail row. The name prints only when it differs from the previous row,
        /// which relies on the sort placing a bowler's rows next to each other. txtAverage has no
        /// DataField, so its text is set only here.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (_bowlerName == Fields["PersonName"].Value.ToString())
            {
                txtPersonName.Text = "";
            }
            else
            {
                txtPersonName.Text = Fields["PersonName"].Value.ToString();
                _bowlerName = Fields["PersonName"].Value.ToString();
            }

           

            int n;
            // TryParse leaves n at 0 when the value is not an integer, so such text falls through
            // to the letter check below.
            int.TryParse(Fields["Average"].Value.ToString(), out n);

            if (!n.Equals(0))
            {
                txtAverage.Text = Fields["Average"].Value.ToString();
                return;
            }
            else if (Fields["Average"].Value.ToString().ToUpper().Contains("L") || Fields["Average"].Value.ToString().ToUpper().Contains("R"))
            {
                txtAverage.Text = Fields["Average"].Value.ToString();
                return;
            }
            
            // A zero average, or text without those letters, prints blank.
            txtAverage.Text = string.Empty;
        }


       
        #endregion

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private PageHeader pageHeader = null;
        private Detail detail = null;
        private PageFooter pageFooter = null;
        
        
        private GroupHeader groupHeader1;
        private TextBox txtPersonName;
        private TextBox txtAverage;
        private TextBox txtGames;
        private TextBox txtLeague;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private GroupFooter groupFooter1;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        
        private TextBox textBox1;

        /// <summary>
        /// The detail section has two columns, and groupHeader1 repeats its labels at the top of
        /// each column through RepeatStyle.OnColumn. textBox1, bound to Hand, sits between the Avg
        /// and Games columns.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceManager(typeof(HighAveragesReport));
            pageHeader = new PageHeader();
            pageHeader.Height = 0F;
            pageHeader.Name = "pageHeader";
            detail = new Detail();
            detail.ColumnCount = 2;
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            detail.Controls.AddRange(new ARControl[] { this.txtPersonName, this.txtAverage, this.txtGames, this.txtLeague, this.textBox1 });
            detail.Height = 0.1625F;
            detail.Name = "detail";
            detail.Format += new EventHandler(DetailFormat);
            pageFooter = new PageFooter();
            pageFooter.Height = 0F;
            pageFooter.Name = "pageFooter";
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            groupHeader1.Controls.AddRange(new ARControl[] { this.label1, this.label2, this.label3, this.label4 });
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeague)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.14F;
            this.txtPersonName.Left = 0.1000002F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 2.022F;
            // 
            // txtAverage
            // 
            this.txtAverage.Height = 0.14F;
            this.txtAverage.Left = 2.197F;
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.Style = "text-align: right";
            this.txtAverage.Text = "txtAverage";
            this.txtAverage.Top = 0F;
            this.txtAverage.Width = 0.4350003F;
            // 
            // txtGames
            // 
            this.txtGames.DataField = "Games";
            this.txtGames.Height = 0.14F;
            this.txtGames.Left = 2.748F;
            this.txtGames.Name = "txtGames";
            this.txtGames.Style = "text-align: right";
            this.txtGames.Text = "txtGames";
            this.txtGames.Top = 0F;
            this.txtGames.Width = 0.482F;
            // 
            // txtLeague
            // 
            this.txtLeague.DataField = "League";
            this.txtLeague.Height = 0.14F;
            this.txtLeague.Left = 3.302F;
            this.txtLeague.Name = "txtLeague";
            this.txtLeague.Style = "text-align: right";
            this.txtLeague.Text = "txtLeague";
            this.txtLeague.Top = 0F;
            this.txtLeague.Width = 0.5619999F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0.219F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnColumn;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.08800001F;
            this.label1.Name = "label1";
            this.label1.Style = "background-color: WhiteSmoke";
            this.label1.Text = "Name";
            this.label1.Top = 0F;
            this.label1.Width = 3.876F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.197F;
            this.label2.Name = "label2";
            this.label2.Style = "background-color: WhiteSmoke; text-align: right";
            this.label2.Text = "Avg";
            this.label2.Top = 0F;
            this.label2.Width = 0.4350003F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 2.748F;
            this.label3.Name = "label3";
            this.label3.Style = "background-color: WhiteSmoke; text-align: right";
            this.label3.Text = "Games";
            this.label3.Top = 0F;
            this.label3.Width = 0.482F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.282F;
            this.label4.Name = "label4";
            this.label4.Style = "background-color: WhiteSmoke; text-align: right";
            this.label4.Text = "League";
            this.label4.Top = 0F;
            this.label4.Width = 0.5819996F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.groupFooter1.PrintAtBottom = true;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.14F;
            this.reportFooter1.Name = "reportFooter1";
            this.reportFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            this.reportFooter1.PrintAtBottom = true;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "Hand";
            this.textBox1.Height = 0.14F;
            this.textBox1.Left = 2.632F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "text-align: left";
            this.textBox1.Text = "txtAverage";
            this.textBox1.Top = 0F;
            this.textBox1.Width = 0.1050004F;
            // 
            // HighAveragesReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeague)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        /// <summary>
        /// Per-bowler accumulator. Average holds the maximum in the established and book branches,
        /// and a running sum in the other branch, where AverageNo counts the rows added.
        /// </summary>
        private class PersonHighAverage
        {
            public PersonHighAverage(string personName, long personId, int average, int game, int averageNo)
            {
                PersonName = personName;
                PersonId = personId;
                Game = game;
                Average = average;
                AverageNo = averageNo;

            }

            public string PersonName { get; set; }
            public long PersonId { get; set; }
            public int Game { get; set; }
            public int Average { get; set; }
            public int AverageNo { get; set; }
        }


    }
}
