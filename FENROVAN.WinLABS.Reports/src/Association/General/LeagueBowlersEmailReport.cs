/*
 * Builds a printable list of bowlers who have a league participation row, with filters for bowler,
 * league and average that the user sets before the report runs. The constructor creates the three
 * filters and registers them. At ReportStart the query is assembled from the filters' SQL
 * fragments, a join to an average table function and a GROUP BY on person, and the result becomes
 * DataSource. FetchData copies each row into string fields, which DetailFormat turns into the
 * name, address, average, membership and e-mail cells. ExportCSV writes the same rows by column
 * alias, and the group footer counts PersonID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reporting.Common;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// Printable list of league bowlers with address, phone, age, gender, average and membership.
    /// E-mail appears only for bowlers whose membership is current and tied to a sanction number.
    /// </summary>
    [ReportInfo(RootCategory = "Association",
             ReportCategory = "General",
             ReportName = "League Bowlers Email",
             ReportPath = "FENROVAN.WinLABS.Reports.Association.General.LeagueBowlersEmailReport",
             Title = "League Bowlers with Email",
             SortOrder = 7,
             Status = ReportStatus.Testing)]
    public class LeagueBowlersEmailReport : ReportBase
    {
        #region Private Members
        /// <summary>
        /// The filter instances are set up once in the constructor and read again on every run by
        /// LoadData, ConfigureAverageJoin, HeaderOneFormat and GetSelectionCriteriaDisplay, so
        /// their current settings shape each run.
        /// </summary>
        private readonly BowlerFilter _bowlerFilter;
        private readonly LeagueFilter _leagueFilter;
        private readonly AverageFilter _averageFilter;

        /// <summary>
        /// Per-row values that LeagueBowlersReportFetchData copies from Fields and DetailFormat
        /// consumes. They are held as strings, so dates and booleans arrive as text and are parsed
        /// again where they are used.
        /// </summary>
        private string _firstName;
        private string _lastName;
        private string _middleInit;
        private string _lineage;
        private string _addressOne;
        private string _addressTwo;
        private string _city;
        private string _state;
        private string _zip;
        private string _eveningPhone;
        private string _birthday;
        private string _average;
        private string _hand;
        /// <summary>
        /// Text form of the Converted column. DetailFormat adds "*" to the average only when this
        /// text parses as true.
        /// </summary>
        private string _converted;
        /// <summary>
        /// Text form of the membership expiry date. DetailFormat parses it to decide whether the
        /// membership and e-mail cells are filled.
        /// </summary>
        private string _goodThrough;
        private string _membership;
        private string _sanctionNo;
        private string _email;
        #endregion

        #region Constructor/Destructor
        /// <summary>
        /// The connection string is stored by InitializeReport and used later by LoadData when the
        /// report starts.
        /// </summary>
        public LeagueBowlersEmailReport(string connectionString)
        {
            // InitializeComponent runs first, so the controls and the FetchData, DataInitialize
            // and Format handlers exist before any report setup uses them.
            InitializeComponent();
            // The query is built in the ReportStart handler rather than here, so filter changes
            // made after construction are picked up when the report runs.
            ReportStart += LeagueBowlersReportReportStart;

	        // The filters are created before InitializeReport, which configures them and adds them
	        // to ReportFilters.
	        _bowlerFilter = new BowlerFilter(BowlerFilterType.MemberSearch);
	        // The two mode arguments let the league filter work with single or multiple leagues
	        // and with active or inactive leagues.
	        _leagueFilter = new LeagueFilter(LeagueFilterMode.SingleAndMultiple, LeagueFilterMode.ActiveAndInactive);
            _averageFilter = new AverageFilter();

            // This must follow the filter construction above. InitializeReport sets properties on
            // all three filter fields, so calling it earlier would dereference null fields.
            InitializeReport(connectionString);
        }
        #endregion

        #region Event Handlers

        #region Report Creation
        /// <summary>
        /// Order matters: output options are applied first, then field values left from an earlier
        /// run are cleared, then the query is built from the current filter settings.
        /// </summary>
        void LeagueBowlersReportReportStart(object sender, EventArgs e)
        {
            SetUpReportByOuputOptions();
            InitializeLocalVariables();
            LoadData();
        }
        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the criteria text shown with the report. The league and average display entries
        /// are appended to the list the bowler filter returns.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // The bowler criteria come first in the display list, followed by league and then
            // average.
            var selectionCriteriaDisplayList = _bowlerFilter.GetSelectionCriteriaDisplayList();
            selectionCriteriaDisplayList.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList(true));
            selectionCriteriaDisplayList.AddRange(_averageFilter.GetSelectionCriteriaDisplayList(false, false, false));

			// Assigning the list replaces any list set by an earlier call, so entries do not pile
			// up across runs.
			ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplayList;
        }

        /// <summary>
        /// Clears values held from a previous run, so a report that returns no rows does not reuse
        /// them in DetailFormat.
        /// </summary>
        private void InitializeLocalVariables()
        {
            _firstName = string.Empty;
            _lastName = string.Empty;
            _middleInit = string.Empty;
            _lineage = string.Empty;
            _addressOne = string.Empty;
            _addressTwo = string.Empty;
            _city = string.Empty;
            _state = string.Empty;
            _zip = string.Empty;
            _eveningPhone = string.Empty;
            _birthday = string.Empty;
            _average = string.Empty;
            _hand = string.Empty;
            _converted = string.Empty;
            _goodThrough = string.Empty;
            _membership = string.Empty;
            _sanctionNo = string.Empty;
            _email = string.Empty;
        }

        /// <summary>
        /// Gathers the SELECT, FROM, WHERE, ORDER BY and GROUP BY parts as string lists and passes
        /// them to QueryHelper. The SQL text it produces is run, and the result is stored in
        /// DataSource, which FetchData, the DataInitialize handler and ExportCSV cast to DataTable.
        /// Age is computed in SQL by dbo.fn_GetAge, with AgeAsOf written into the text as a quoted
        /// literal.
        /// </summary>
        private void LoadData()
        {
            // Every plain column here must also appear in groupCriteria below, or the GROUP BY
            // query fails. The computed columns only combine grouped columns, so they need no
            // entry of their own.
            List<string> displayFields = new List<string>{ "p.ID as PersonID",
                    "p.LastName",
                    "p.FirstName",
                    "p.MiddleInit",
                    "p.Lineage",
                    "p.FirstName + case when len(p.MiddleInit) > 0 then ' ' + p.MiddleInit + '. ' else ' ' end + p.LastName + case when len(p.Lineage) > 0 then ', ' + p.Lineage else '' end as BowlerNameFirstName",
                    "p.NationalIDPrefix",
                    "p.NationalIDSuffix",
                    "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID",
                    "p.Address1",
                    "p.Address2",
                    "p.City",
                    "p.State",
                    "p.Zip",
                    "p.City + ', ' + p.State + ' ' + p.Zip as CityStateZip",
                    "p.EveningPhone",
                    "p.Birthdate",
                    string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf),
                    "p.Gender",
                    "s2.SanctionNo",
                    "mp.Abbreviation as Membership",
                    "bm.GoodThrough",
                    "ba.Average",
                    "ba.Hand",
                    "ba.Converted",
                    "p.EmailAddress"};

            // The inner joins through OBParticipant, OBSession and OrganizedBowling keep only
            // people with a participant row. The membership joins are LEFT, so a bowler with no
            // primary membership still appears, with null SanctionNo, Membership and GoodThrough.
            // The alias s2 is the session tied to the membership and is separate from the
            // participation session s.
            const string FROM = @"FROM Person p
                                INNER JOIN OBParticipant op ON op.PersonID = p.ID
                                INNER JOIN OBSession s ON s.ID = op.OBSessionID
                                INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
                                LEFT OUTER JOIN BowlerMembership bm ON bm.ID = p.PrimaryMembershipID
                                LEFT OUTER JOIN MembershipProduct mp ON mp.ID = bm.MembershipProductID
                                LEFT OUTER JOIN OBSession s2 ON s2.ID = bm.OBSessionID
                                LEFT OUTER JOIN OrganizedBowling ob2 ON ob2.ID = s2.OrganizedBowlingID
                                {0}";

            // The average join goes into the {0} slot at the end of FROM, after the membership
            // joins, because it refers only to p.ID.
            var averageJoin = ConfigureAverageJoin();

            // The join text fills the {0} slot, the only placeholder in FROM. For example, with
            // Book selected, minimum games null and no year, the FROM text ends with "LEFT JOIN
            // dbo.fn_BookAverages(0, 'season') ba ON ba.PersonID = p.ID AND ba.BowlingYear IS
            // NULL", where 'season' is the value returned by GetAverageSeason.
            string fromStatement = string.Format(FROM, averageJoin);

	        // The bowler filter's conditions form the base of the WHERE list, and the league
	        // conditions are appended. Each entry is a separate condition handed to QueryHelper.
	        List<string> whereCriteria = _bowlerFilter.GetFilterList(false);
	        whereCriteria.AddRange(_leagueFilter.GetFilterList(true, false));
	        // The average WHERE terms are added only when the minimum is above 0.
	        // ConfigureAverageJoin turns the join into INNER under the same condition, so both
	        // steps must keep using the same test.
	        if (_averageFilter.MinimumAverage != null && (_averageFilter.MinimumAverage > 0 && _averageFilter.MinimumAverage != null))
	        {
		        // With a minimum of 150, for example, the average conditions are added here and
		        // the join becomes INNER. With the default of 0, neither happens.
		        whereCriteria.AddRange(_averageFilter.GetFilterList(false, false, false, true, false, false));
	        }
	        // The sort key is raw ORDER BY text taken from LoadSortOptions, and every column it
	        // names is in groupCriteria.
	        var sortCriteria = new List<string> { ReportOption.SortOption.Key };
	        // Grouping by person collapses the repeated rows that OBParticipant produces for a
	        // bowler in several leagues or sessions, so each bowler is listed and counted once.
	        var groupCriteria = new List<string>{"p.ID",
                    "p.LastName",
                    "p.FirstName",
                    "p.MiddleInit",
                    "p.Lineage",
                    "p.NationalIDPrefix",
                    "p.NationalIDSuffix",
                    "p.Address1",
                    "p.Address2",
                    "p.City",
                    "p.State",
                    "p.Zip",
                    "p.EveningPhone",
                    "p.Birthdate",
                    "p.Gender",
                    "s2.SanctionNo",
                    "mp.Abbreviation",
                    "bm.GoodThrough",
                    "ba.Average",
                    "ba.Hand",
                    "ba.Converted",
                    "p.EmailAddress"};

	        // QueryHelper receives all five lists together. Its ToString on the next line gives
	        // the SQL text that DataHelper runs against ConnectionString.
	        QueryHelper.Load(displayFields, fromStatement, whereCriteria, sortCriteria, groupCriteria);
        	DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Writes the rows to a CSV file. Captions come from csvColumns and values come from the
        /// DataSource columns named in csvData.
        /// </summary>
        public override void ExportCSV(string fileName)
        {
            // Captions follow the order of the full data list below, so "Suffix" heads Lineage,
            // "M/F" heads Gender and "Email" heads EmailAddress.
            string[] csvColumns = {"Last Name",
                                    "First Name",
                                    "Middle Init",
                                    "Suffix",
                                    "Address1",
                                    "Address2",
                                    "City",
                                    "State",
                                    "Zip",
                                    "Evening Phone",
                                    "Age",
                                    "M/F",
                                    "Average",
                                    "Membership",
                                    "Email"};

            // Label stock exports only the name, address and phone columns. Other stock adds age,
            // gender, average, membership and e-mail. Each name must match a column alias from
            // LoadData.
            var csvData = OutputOptions.Stock.IsLabelStock ? new[] { "LastName",
                                        "FirstName",
                                        "MiddleInit",
                                        "Lineage",
                                        "Address1",
                                        "Address2",
                                        "City",
                                        "State",
                                        "Zip",
                                        "EveningPhone"} : new[] { "LastName",
                                        "FirstName",
                                        "MiddleInit",
                                        "Lineage",
                                        "Address1",
                                        "Address2",
                                        "City",
                                        "State",
                                        "Zip",
                                        "EveningPhone",
                                        "Age",
                                        "Gender",
                                        "Average",
                                        "Membership",
                                        "EmailAddress"};

            WriteToCSVFile(fileName, csvData, csvColumns);
        }

	    private void LoadFootnote()
	    {
		    // Turns on the footnote that explains the "*" added to converted averages.
		    ReportOption.EnableFootnote = true;
		    // The "*" in this text is the mark DetailFormat appends to an average when Converted
		    // parses as true.
		    ReportOption.Footnote = "* = This average was created using a conversion from another game format.";
	    }

	    #region Filters

        /// <summary>
        /// Stores the connection, sets the title and sort choices, then sets up the filters. Each
        /// filter method adds its filter to ReportFilters, so they are registered in bowler,
        /// league, average order.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();

            InitializeBowlerFilter();
            InitializeLeagueFilter();
            InitializeAverageFilter();
        }

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
        }

        /// <summary>
        /// The key of the chosen option becomes the whole ORDER BY list in LoadData. For example,
        /// "Zip/Postal Code, Name" sorts by p.Zip, then last, first and middle name and lineage. A
        /// new key may only name columns that are also in groupCriteria.
        /// </summary>
        private void LoadSortOptions()
        {
            // Each key is ORDER BY text and each value is the label shown to the user. Every sort
            // ends with name or number fields, so ties print in a fixed order.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                                           {
	                                           new KeyValuePair<string, string>("p.LastName, p.FirstName, p.MiddleInit, p.Lineage, p.NationalIDPrefix, p.NationalIDSuffix", "Name, Number"), 
                                               new KeyValuePair<string, string>("p.NationalIDPrefix, p.NationalIDSuffix", "Number"),
		                                       new KeyValuePair<string, string>("p.Zip, p.LastName, p.FirstName, p.MiddleInit, p.Lineage", "Zip/Postal Code, Name"), 
		                                       new KeyValuePair<string, string>("p.Birthdate, p.LastName, p.FirstName, p.MiddleInit, p.Lineage", "Birthdate, Name")
                                           };
        }

	    private void InitializeBowlerFilter()
	    {
		    // The bowler filter always includes all bowlers of both genders and both statuses, and
		    // suspended and deceased bowlers are excluded.
		    _bowlerFilter.ShowOneBowlerOrMember = false;
		    _bowlerFilter.ShowAllBowlersOrMembers = true;
		    _bowlerFilter.UseAllBowlersOrMembers = true;
		    _bowlerFilter.ShowStatus = true;
		    _bowlerFilter.IsBothActiveAndInactive = true;
		    _bowlerFilter.ShowGender = true;
		    _bowlerFilter.IsBothMaleAndFemale = true;
		    _bowlerFilter.ShowAges = true;
            _bowlerFilter.ShowBirthday = true;
            _bowlerFilter.ShowUnpaid = true;
            _bowlerFilter.ShowOptedOut = true;
            _bowlerFilter.ShowSuspended = true;
            _bowlerFilter.ExcludeSuspended = true;
		    _bowlerFilter.ShowDeceased = true;
		    _bowlerFilter.ExcludeDeceased = true;
		    // The filter is registered once per construction. Later runs read the user's changes
		    // from this same instance through _bowlerFilter.
		    ReportFilters.Add(_bowlerFilter);
	    }

	    private void InitializeLeagueFilter()
	    {
		    // Active leagues are selected by default, and inactive leagues can still be chosen.
		    _leagueFilter.UseSingleLeague = true;
		    _leagueFilter.ShowLeagueStatus = true;
		    _leagueFilter.ShowLeagueActiveStatus = true;
		    _leagueFilter.ActiveOnly = true;
		    _leagueFilter.ShowLeagueInactiveStatus = true;
		    _leagueFilter.InactiveOnly = false;
		    _leagueFilter.ShowLeagueBothStatus = true;
		    _leagueFilter.ShowBowlingYear = true;
		    _leagueFilter.ShowMissingAverage = false;
		    _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.NewAndChangedReports = false;
            ReportFilters.Add(_leagueFilter);
	    }

        /// <summary>
        /// The average filter's defaults decide the join ConfigureAverageJoin builds on the first
        /// run.
        /// </summary>
        private void InitializeAverageFilter()
        {
            _averageFilter.ShowGameFormat = false;
            _averageFilter.ShowYearAverage = true;
            _averageFilter.ShowTypeOfAverage = true;
            _averageFilter.ShowCompositeAverage = true;
            _averageFilter.ShowBookAverage = true;
            // IsBook starts as true, so the join calls dbo.fn_BookAverages by default.
            // ConfigureAverageJoin checks it before IsComposite.
            _averageFilter.IsBook = true;
            _averageFilter.ShowBowlerAverageAtLeast = true;
            // The minimum starts at 0, so by default every bowler is listed whether or not they
            // have an average.
            _averageFilter.MinimumAverage = 0;
            _averageFilter.ShowDefinitionOfAverage = true;
            // This is registered last, after the bowler and league filters.
            ReportFilters.Add(_averageFilter);
        }

	    /// <summary>
	    /// Returns the join text for the FROM slot. It holds the join keyword, a table function
	    /// call with minimum games and season, an ON clause on PersonID and a BowlingYear
	    /// condition. LoadData puts this text at the end of FROM.
	    /// </summary>
	    private string ConfigureAverageJoin()
	    {
		    // The text starts as a LEFT join. The Replace further down swaps each occurrence of
		    // "LEFT" in the built text for "INNER" when a positive minimum average is set.
		    var average = new StringBuilder("LEFT JOIN ");

			// A null minimum games value is sent to the average function as 0.
			var minimumGames = _averageFilter.MinimumGames ?? 0;
            // The season is written inside single quotes in the function call. The year further
            // down is written unquoted as a number.
            var averageSeason = _averageFilter.GetAverageSeason();
            var averageYear = _averageFilter.AverageYear;

            // Book takes precedence over composite when both are set.
            if (_averageFilter.IsBook)
            {
                // The trailing space after p.ID keeps the "AND ba.BowlingYear" text appended next
                // separated from the ON clause.
                var bookStatement = string.Format("dbo.fn_BookAverages({0}, '{1}') ba ON ba.PersonID = p.ID ", minimumGames, averageSeason);
                average.Append(bookStatement);
            }
            else if (_averageFilter.IsComposite)
            {
                // Same shape as the book call, but with the composite function, so the alias ba
                // and its columns are the same whichever function is used.
                var compositeStatement = string.Format("dbo.fn_CompositeAverages({0}, '{1}') ba ON ba.PersonID = p.ID ", minimumGames, averageSeason);
                average.Append(compositeStatement);
            }

            // With no average year chosen, only average rows whose BowlingYear is NULL match.
            if (averageYear != null)
            {
                // A chosen year limits the function's rows to that BowlingYear. In the else
                // branch, only rows whose BowlingYear is NULL can match.
                var averageYearStatement = string.Format("AND ba.BowlingYear = {0}", averageYear.Value);
                average.Append(averageYearStatement);
            }
            else
            {
                average.Append("AND ba.BowlingYear IS NULL");
            }

            if (_averageFilter.MinimumAverage != null)
            {
                var minimumAverage = _averageFilter.MinimumAverage;

                // For example, a minimum of 150 gives "INNER JOIN dbo.fn_BookAverages(...)", while
                // 0 leaves "LEFT JOIN".
                if (minimumAverage > 0 && minimumAverage != null)
                {
                    // A minimum above 0 turns the join into INNER JOIN, so bowlers with no
                    // qualifying average drop out instead of showing a blank average. At 0 the
                    // LEFT join keeps them.
                    average.Replace("LEFT", "INNER");
                }
            }

		    // The result has no leading space. FROM places it on its own line after the membership
		    // joins.
		    return average.ToString();
	    }
		
	    #endregion

        #region Labels
        private void LeagueBowlersReportDataInitialize(object sender, EventArgs e)
        {
            var dt = (DataTable)DataSource;
            dt.AsEnumerable().Any(c => c.Field<bool?>("Converted").Equals(true));
        }
        #endregion

        #region Fetch data
        /// <summary>
        /// ActiveReports raises this for each record it reads. Fields holds the current row keyed
        /// by column alias, so every key here must match an alias in LoadData's displayFields.
        /// </summary>
        private void LeagueBowlersReportFetchData(object sender, FetchEventArgs args)
        {
            // Fields are read only when the query returned rows.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                // Data.ObjectToString turns each column value into the string fields that
                // DetailFormat reads after this handler.
                _firstName = Data.ObjectToString(Fields["FirstName"].Value);
                _middleInit = Data.ObjectToString(Fields["MiddleInit"].Value);
                _lastName = Data.ObjectToString(Fields["LastName"].Value);
                _lineage = Data.ObjectToString(Fields["Lineage"].Value);
                _addressOne = Data.ObjectToString(Fields["Address1"].Value);
                _addressTwo = Data.ObjectToString(Fields["Address2"].Value);
                _city = Data.ObjectToString(Fields["City"].Value);
                _state = Data.ObjectToString(Fields["State"].Value);
                _zip = Data.ObjectToString(Fields["Zip"].Value);
                _eveningPhone = Data.ObjectToString(Fields["EveningPhone"].Value);
                _birthday = Data.ObjectToString(Fields["Birthdate"].Value);
                _average = Data.ObjectToString(Fields["Average"].Value);
                _hand = Data.ObjectToString(Fields["Hand"].Value);
                _converted = Data.ObjectToString(Fields["Converted"].Value);
                _goodThrough = Data.ObjectToString(Fields["GoodThrough"].Value);
                _membership = Data.ObjectToString(Fields["Membership"].Value);
                _sanctionNo = Data.ObjectToString(Fields["SanctionNo"].Value);
                _email = Data.ObjectToString(Fields["EmailAddress"].Value);
            }
        }
        #endregion

        #region Header
        /// <summary>
        /// Runs when the group header is formatted. It builds the three-line average caption from
        /// the average filter's current year range and average type.
        /// </summary>
        private void HeaderOneFormat(object sender, EventArgs e)
        {
            var averageType = _averageFilter.GetAverageTypeString();
            // The header shows the year range, the average type and "Average" on separate lines.
            // lblAverage is 0.5 in tall to fit all three.
            var averageString = Data.ConcatWithNewLine(_averageFilter.AverageYearRange, averageType);
            // The result reads, for example, as the year range, then the type text, then
            // "Average", each on its own line.
            averageString = Data.ConcatWithNewLine(averageString, "Average");
            lblAverage.Text = averageString;
        }
        #endregion

        #region Detail
        /// <summary>
        /// Runs for each detail row after FetchData has filled the fields. tbNumber, tbAge and
        /// tbGender are bound through DataField in InitializeComponent, so only the unbound boxes
        /// are set here.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // The name prints last name first, unlike the BowlerNameFirstName column from the
            // query.
            tbBowlerName.Text = Data.GetLastNameFirst(_firstName, _middleInit, _lastName, _lineage, null);
            // The five address parts are joined into one line for the 3-inch address box.
            tbAddress.Text = Data.GetFullAddress(_addressOne, _addressTwo, _city, _state, _zip);
            // An empty or null phone leaves the cell empty. Otherwise the phone text is shown as
            // stored.
            tbPhone.Text = Data.IFF(string.IsNullOrEmpty(_eveningPhone), string.Empty, _eveningPhone);

            // The hand text is appended right after the average with no separator. For example,
            // average 185 with hand H gives "185H", and a converted average gives "185H*".
            var averageString = new StringBuilder();
            bool converted;
            // With no average, the cell stays empty and the hand and conversion mark are skipped.
            if (!string.IsNullOrEmpty(_average))
            {
                averageString.Append(_average);
                if (!string.IsNullOrEmpty(_hand))
                {
                    averageString.Append(_hand);
                }

                // Converted arrives as text, and only a value that parses as true adds "*". The
                // footnote text explains this mark.
                if (bool.TryParse(_converted, out converted))
                {
                    if (converted)
                    {
                        averageString.Append("*");
                    }
                }
            }
            else
            {
                // Appending an empty string leaves the builder empty, so the average cell is
                // blank.
                averageString.Append(string.Empty);
            }
            tbAverage.Text = averageString.ToString();
            
            DateTime goodThrough;
            // The return value is not checked. A failed parse leaves goodThrough at its default,
            // which the test below treats as no membership.
            DateTime.TryParse(_goodThrough, out goodThrough);

            // A GoodThrough that is empty or fails to parse leaves goodThrough at
            // default(DateTime), so it counts as no membership. Membership and e-mail are shown
            // only while GoodThrough is still in the future.
            if (goodThrough.Equals(new DateTime()) || goodThrough < DateTime.Now)
            {
                // The comparison includes the time of day. A GoodThrough stored as midnight counts
                // as expired for the rest of that same day, so both cells are blank even when a
                // sanction number exists.
                tbMembership.Text = string.Empty;
                tbEmail.Text = string.Empty;
            }
            else
            {
                if (!string.IsNullOrEmpty(_membership))
                {
                    // A current membership with a blank abbreviation still leaves this cell empty.
                    tbMembership.Text = _membership;
                }
                else
                {
                    tbMembership.Text = string.Empty;
                }
                // E-mail also needs a sanction number, which comes from the membership's session
                // through the s2 join, so a current membership without a session still prints no
                // e-mail.
                if (!string.IsNullOrEmpty(_sanctionNo))
                {
                    // The e-mail is printed as stored. It shows only for a current membership with
                    // a non-empty SanctionNo.
                    tbEmail.Text = _email;
                }
                else
                {
                    tbEmail.Text = string.Empty;
                }
            }
        }
        #endregion

        #endregion

        #region ActiveReports generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerName;
        /// <summary>
        /// Bound to the NationalID column from LoadData, so DetailFormat does not set it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAddress;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbPhone;
        /// <summary>
        /// The "=Age" and "=Gender" DataField values bind these boxes to the Age and Gender
        /// columns, so DetailFormat does not set them.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAge;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbGender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAverage;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMembership;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbEmail;
        /// <summary>
        /// Holds the column captions. HeaderOneFormat fills lblAverage's text each time it is
        /// formatted.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        /// <summary>
        /// Holds the total line. Its NewPage.After setting starts a new page after the footer
        /// prints.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerName;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblPhone;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAge;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblGender;
        /// <summary>
        /// At 0.5 in tall with its top at about 0, its bottom lines up with the other captions:
        /// their top of 0.302 plus height 0.198 also ends at 0.5 in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAverage;
        /// <summary>
        /// Caption for the Membership column, placed above tbMembership at the same left of 7.938
        /// in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Caption for the Email column, placed above tbEmail at the same left of 8.813 in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalBowlers;
        /// <summary>
        /// Counts PersonID across the whole report. Since rows are grouped by person, this is the
        /// number of distinct bowlers.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbTotalBowlers;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the base class disposal runs. The report creates no other resources to release
            // here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the sections and controls, sets their layout, and wires DetailFormat,
        /// HeaderOneFormat, LeagueBowlersReportFetchData and LeagueBowlersReportDataInitialize.
        /// Columns are laid out across the 10.5-inch PrintWidth: the Email box starts at 8.813 in
        /// and is 1.687 in wide, ending exactly at 10.5. Sections are added as page header, group
        /// header, detail, group footer, page footer.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(FENROVAN.WinLABS.Reports.Association.General.LeagueBowlersEmailReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbMembership = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblBowlerName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.lblTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).BeginInit();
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
            this.tbBowlerName,
            this.tbNumber,
            this.tbAddress,
            this.tbPhone,
            this.tbAge,
            this.tbGender,
            this.tbAverage,
            this.tbMembership,
            this.tbEmail});
            this.detail.Height = 0.3125F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // tbBowlerName
            // 
            this.tbBowlerName.Height = 0.1979167F;
            this.tbBowlerName.Left = 0F;
            this.tbBowlerName.Name = "tbBowlerName";
            this.tbBowlerName.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbBowlerName.Text = "tbBowlerName";
            this.tbBowlerName.Top = 0.062F;
            this.tbBowlerName.Width = 1.375F;
            // 
            // tbNumber
            // 
            this.tbNumber.DataField = "NationalID";
            this.tbNumber.Height = 0.1979167F;
            this.tbNumber.Left = 1.437F;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbNumber.Text = "tbNumber";
            this.tbNumber.Top = 0.06200003F;
            this.tbNumber.Width = 0.7500002F;
            // 
            // tbAddress
            // 
            this.tbAddress.Height = 0.1979167F;
            this.tbAddress.Left = 2.25F;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbAddress.Text = "tbAddress";
            this.tbAddress.Top = 0.06200003F;
            this.tbAddress.Width = 3F;
            // 
            // tbPhone
            // 
            this.tbPhone.Height = 0.1979167F;
            this.tbPhone.Left = 5.313001F;
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbPhone.Text = "tbPhone";
            this.tbPhone.Top = 0.06199996F;
            this.tbPhone.Width = 0.875F;
            // 
            // tbAge
            // 
            this.tbAge.DataField = "=Age";
            this.tbAge.Height = 0.1979167F;
            this.tbAge.Left = 6.188F;
            this.tbAge.Name = "tbAge";
            this.tbAge.Style = "font-size: 6.25pt; text-align: center; ddo-char-set: 0";
            this.tbAge.Text = "tbAge";
            this.tbAge.Top = 0.06199999F;
            this.tbAge.Width = 0.3750002F;
            // 
            // tbGender
            // 
            this.tbGender.DataField = "=Gender";
            this.tbGender.Height = 0.1979167F;
            this.tbGender.Left = 6.688F;
            this.tbGender.Name = "tbGender";
            this.tbGender.Style = "font-size: 6.25pt; text-align: center; ddo-char-set: 0";
            this.tbGender.Text = "tbGender";
            this.tbGender.Top = 0.06200003F;
            this.tbGender.Width = 0.3849996F;
            // 
            // tbAverage
            // 
            this.tbAverage.Height = 0.1979167F;
            this.tbAverage.Left = 7.188F;
            this.tbAverage.Name = "tbAverage";
            this.tbAverage.Style = "font-size: 6.25pt; text-align: center; ddo-char-set: 0";
            this.tbAverage.Text = "tbAverage";
            this.tbAverage.Top = 0.06200003F;
            this.tbAverage.Width = 0.6879997F;
            // 
            // tbMembership
            // 
            this.tbMembership.Height = 0.1979167F;
            this.tbMembership.Left = 7.938F;
            this.tbMembership.Name = "tbMembership";
            this.tbMembership.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbMembership.Text = "tbMembership";
            this.tbMembership.Top = 0.06200003F;
            this.tbMembership.Width = 0.8130007F;
            // 
            // tbEmail
            // 
            this.tbEmail.Height = 0.1979167F;
            this.tbEmail.Left = 8.813F;
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Style = "font-size: 6.25pt; ddo-char-set: 0";
            this.tbEmail.Text = "tbEmail";
            this.tbEmail.Top = 0.06200003F;
            this.tbEmail.Width = 1.687001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblBowlerName,
            this.lblNumber,
            this.lblAddress,
            this.lblPhone,
            this.lblAge,
            this.lblGender,
            this.lblAverage,
            this.label1,
            this.label2});
            this.groupHeader1.Height = 0.5211666F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.HeaderOneFormat);
            // 
            // lblBowlerName
            // 
            this.lblBowlerName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblBowlerName.Height = 0.1979167F;
            this.lblBowlerName.HyperLink = null;
            this.lblBowlerName.Left = 0F;
            this.lblBowlerName.Name = "lblBowlerName";
            this.lblBowlerName.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.lblBowlerName.Text = "Bowler Name";
            this.lblBowlerName.Top = 0.302F;
            this.lblBowlerName.Width = 1.375F;
            // 
            // lblNumber
            // 
            this.lblNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblNumber.Height = 0.198F;
            this.lblNumber.HyperLink = null;
            this.lblNumber.Left = 1.437F;
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.lblNumber.Text = "Number";
            this.lblNumber.Top = 0.302F;
            this.lblNumber.Width = 0.7499999F;
            // 
            // lblAddress
            // 
            this.lblAddress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAddress.Height = 0.1979167F;
            this.lblAddress.HyperLink = null;
            this.lblAddress.Left = 2.25F;
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.lblAddress.Text = "Address";
            this.lblAddress.Top = 0.302F;
            this.lblAddress.Width = 3F;
            // 
            // lblPhone
            // 
            this.lblPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblPhone.Height = 0.1979167F;
            this.lblPhone.HyperLink = null;
            this.lblPhone.Left = 5.313001F;
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.lblPhone.Text = "Phone";
            this.lblPhone.Top = 0.302F;
            this.lblPhone.Width = 0.875F;
            // 
            // lblAge
            // 
            this.lblAge.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAge.Height = 0.1979167F;
            this.lblAge.HyperLink = null;
            this.lblAge.Left = 6.188F;
            this.lblAge.Name = "lblAge";
            this.lblAge.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; text-align: ce" +
                "nter; vertical-align: bottom; ddo-char-set: 0";
            this.lblAge.Text = "Age";
            this.lblAge.Top = 0.302F;
            this.lblAge.Width = 0.375F;
            // 
            // lblGender
            // 
            this.lblGender.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblGender.Height = 0.1979167F;
            this.lblGender.HyperLink = null;
            this.lblGender.Left = 6.688F;
            this.lblGender.Name = "lblGender";
            this.lblGender.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; text-align: ce" +
                "nter; vertical-align: bottom; ddo-char-set: 0";
            this.lblGender.Text = "M / F";
            this.lblGender.Top = 0.302F;
            this.lblGender.Width = 0.3849998F;
            // 
            // lblAverage
            // 
            this.lblAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAverage.Height = 0.5F;
            this.lblAverage.HyperLink = null;
            this.lblAverage.Left = 7.188F;
            this.lblAverage.Name = "lblAverage";
            this.lblAverage.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; text-align: ce" +
                "nter; vertical-align: bottom; ddo-char-set: 0";
            this.lblAverage.Text = "lblAverage";
            this.lblAverage.Top = 2.980232E-08F;
            this.lblAverage.Width = 0.6879997F;
            // 
            // label1
            // 
            this.label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 7.938F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.label1.Text = "Membership";
            this.label1.Top = 0.302F;
            this.label1.Width = 0.8129997F;
            // 
            // label2
            // 
            this.label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.label2.Height = 0.1979167F;
            this.label2.HyperLink = null;
            this.label2.Left = 8.813F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-size: 7.75pt; font-weight: bold; vertical-align" +
                ": bottom; ddo-char-set: 0";
            this.label2.Text = "Email";
            this.label2.Top = 0.312F;
            this.label2.Width = 1.687001F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblTotalBowlers,
            this.tbTotalBowlers});
            this.groupFooter1.Height = 0.3854167F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // lblTotalBowlers
            // 
            this.lblTotalBowlers.Height = 0.1979167F;
            this.lblTotalBowlers.HyperLink = null;
            this.lblTotalBowlers.Left = 9.313226E-08F;
            this.lblTotalBowlers.Name = "lblTotalBowlers";
            this.lblTotalBowlers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
                " 0";
            this.lblTotalBowlers.Text = "Total bowlers: ";
            this.lblTotalBowlers.Top = 0.06200001F;
            this.lblTotalBowlers.Width = 1F;
            // 
            // tbTotalBowlers
            // 
            this.tbTotalBowlers.DataField = "PersonID";
            this.tbTotalBowlers.Height = 0.1979167F;
            this.tbTotalBowlers.Left = 1.063F;
            this.tbTotalBowlers.Name = "tbTotalBowlers";
            this.tbTotalBowlers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set:" +
                " 0";
            this.tbTotalBowlers.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.tbTotalBowlers.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbTotalBowlers.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.GrandTotal;
            this.tbTotalBowlers.Text = "tbTotalBowlers";
            this.tbTotalBowlers.Top = 0.06200001F;
            this.tbTotalBowlers.Width = 1F;
            // 
            // LeagueBowlersEmailReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; f" +
                        "ont-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.LeagueBowlersReportFetchData);
            this.DataInitialize += new System.EventHandler(this.LeagueBowlersReportDataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalBowlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTotalBowlers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
