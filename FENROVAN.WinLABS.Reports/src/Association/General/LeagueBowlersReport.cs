/*
 * Produces a report of bowlers in leagues, listing name, number, address, phone, birthday, age,
 * gender, average, membership and league, or mailing labels when label stock is chosen. The
 * constructor builds the bowler, league and average filters and registers them. When the report
 * starts, LeagueBowlersReportReportStart builds the selection criteria and applies the output
 * options, then builds and runs one grouped SQL query that becomes the data source. During
 * rendering, FetchData copies each row's fields into the string fields, and DetailFormat turns
 * them into display text. The label-stock flag is checked in several methods and must agree
 * everywhere, because the label query selects a different set of columns.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using GrapeCity.ActiveReports.SectionReportModel;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;

#endregion

namespace FENROVAN.WinLABS.Reports.Association.General
{
	/// <summary>
	/// Summary description for LeagueBowlersReport.
	/// </summary>
	[ReportInfo(RootCategory = "Association", ReportCategory = "General", ReportName = "League Bowlers", ReportPath = "FENROVAN.WinLABS.Reports.Association.General.LeagueBowlersReport", Title = "League Bowlers", SortOrder = 6, Status = 0)]
	public class LeagueBowlersReport : ReportBase
	{
		#region Member Variables

		/// <summary>
		/// Shown once, before ExcludeDeceased is forced on, when label stock is chosen while
		/// deceased bowlers are still included.
		/// </summary>
		private const string LabelPopupCaption = "Stage All Data";
		private const string LabelPopupText = "No labels will be made for deceased people.";
		private readonly BowlerFilter _bowlerFilter;
		private readonly LeagueFilter _leagueFilter;
		private readonly AverageFilter _averageFilter;
		/// <summary>
		/// Per-row buffers. InitializeLocalVariables resets them, LeagueBowlersReportFetchData
		/// fills them and DetailFormat reads them; in label mode only the two address buffers are
		/// filled.
		/// </summary>
		private string _addressOne;
		private string _addressTwo;
		private string _city;
		private string _state;
		private string _zip;
		private string _eveningPhone;
		private string _birthday;
		private string _average;
		private string _hand;
		private string _converted;
		private string _goodThrough;
		private string _membership;
		private string _sanctionNo;

		/// <summary>
		/// Layout sections and controls built by InitializeComponent. Controls with a DataField
		/// bind directly to query columns; the rest get their text in DetailFormat or
		/// HeaderOneFormat.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBowlerName;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblNumber;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAddress;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBirthdate;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblPhone;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAge;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblGender;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblAverage;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblTotalBowlers;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbTotalBowlers;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBowlerName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbNumber;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAddress;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbPhone;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbBirthday;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAge;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbGender;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbAverage;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbMembership;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbLeague;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;

        #endregion Member Variables

        #region Constructors

        public LeagueBowlersReport(string connectionString)
		{
			// Runs first so the sections exist and the FetchData, DataInitialize and Format
			// handlers are attached before anything else.
			InitializeComponent();

			ReportStart += LeagueBowlersReportReportStart;

			// The filters must exist before InitializeReport, which configures each one and adds
			// it to ReportFilters.
			_bowlerFilter = new BowlerFilter(BowlerFilterType.Association);
			_leagueFilter = new LeagueFilter(LeagueFilterMode.BowlingYear, LeagueFilterMode.Association);
			_averageFilter = new AverageFilter();

			InitializeReport(connectionString);
		}

        #endregion Constructors

        #region Base Overrides

        public override void SetUpReportByOuputOptions()
		{
			if (OutputOptions.Stock.IsLabelStock)
			{
				// Setting ExcludeDeceased here changes the filter before LoadData builds its WHERE
				// list, so labels leave out deceased bowlers.
				if (_bowlerFilter.ExcludeDeceased.Equals(false))
				{
					MessageBox.Show(LabelPopupText, LabelPopupCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
					_bowlerFilter.ExcludeDeceased = true;
				}
			}

			// These names must match the aliases selected by the label branch of
			// ConfigureSelectList, such as BowlerFirstNameFirst and CityStateZipWithCountry.
			var fields = new List<ColumnField>
								{
									new ColumnField("BowlerFirstNameFirst"),
									new ColumnField("Address1"),
									new ColumnField("Address2"),
									new ColumnField("CityStateZipWithCountry")
								};

			// Passes the label column fields to the base overload, together with a callback that
			// loads landscape page settings in Times New Roman.
			SetUpReportByOuputOptions(fields,
																() => LoadPageSettings(
																	GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 
																	0.25f, 
																	Entities.SupportedFonts.TimesNewRoman, 
																	0.17f),
																1f);
		}

        #endregion Base Overrides

        #region Event Handlers

        private void LeagueBowlersReportReportStart(object sender, EventArgs e)
		{
			// Order matters: SetUpReportByOuputOptions may turn on ExcludeDeceased, and LoadData
			// reads that flag and the label-stock choice to build its query, so output setup must
			// come before data loading.
			GetSelectionCriteriaDisplay();
			SetUpReportByOuputOptions();
			LoadHeader(pageHeader);
			InitializeLocalVariables();
			LoadData();
			LoadFootnote();
			LoadFooter(pageFooter, 0f);
		}

        #endregion Event Handlers

        #region Helper Methods

        /// <summary>
        /// Gets the selection criteria display.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
		{
			var criteria = _bowlerFilter.GetSelectionCriteriaDisplayList();
			criteria.AddRange(_leagueFilter.GetSelectionCriteriaDisplayList());
			criteria.AddRange(_averageFilter.GetSelectionCriteriaDisplayList());

			//show what bowlers are displayed either active, inactive, or active and inactive
			if (_bowlerFilter.IsActive && !_bowlerFilter.IsInactive)
			{
				criteria.Add("Active bowlers");
			}
			else if (!_bowlerFilter.IsActive && _bowlerFilter.IsInactive)
			{
				criteria.Add("Inactive bowlers");
			}

			// When both status flags or neither are set, no status line is added. The finished
			// list replaces any earlier selection criteria.
			ReportOption.SelectionCriteriaDisplayList = criteria;
		}

        /// <summary>
        /// Initializes the local variables for reuse with detail variables.
        /// </summary>
        private void InitializeLocalVariables()
		{
			// Clears the per-row buffers at each report start, so nothing carries over from an
			// earlier run of the same instance.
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
		}

        /// <summary>
        /// Loads the data.
        /// </summary>
        private void LoadData()
		{
			// Builds a grouped query. The select and group-by lists come from the same label-stock
			// branch, the average join fills the {0} slot of the FROM clause, and each filter adds
			// its WHERE terms.
			var selectList = ConfigureSelectList();
			// Bowlers reach the report through their league sessions (op, s, ob). The membership
			// joins and the s2/ob2 pair are outer joins, so a bowler without a primary membership
			// still appears, with null Membership, GoodThrough and SanctionNo.
			var fromClause = @"FROM Person p 
                            INNER JOIN OBParticipant op ON op.PersonID = p.ID 
                            INNER JOIN OBSession s ON s.ID = op.OBSessionID 
                            INNER JOIN OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID 
                            LEFT OUTER JOIN BowlerMembership bm ON bm.ID = p.PrimaryMembershipID 
                            LEFT OUTER JOIN MembershipProduct mp ON mp.ID = bm.MembershipProductID 
                            LEFT OUTER JOIN OBSession s2 ON s2.ID = bm.OBSessionID 
                            LEFT OUTER JOIN OrganizedBowling ob2 ON ob2.ID = s2.OrganizedBowlingID 
                            {0} ";
			var averageJoin = ConfigureAverageJoin();

			fromClause = string.Format(fromClause, averageJoin);

			var filterList = _bowlerFilter.GetFilterList();
			filterList.AddRange(_leagueFilter.GetFilterList(true));

			// The minimum-average condition is added only for values above 0, the same test
			// ConfigureAverageJoin uses to switch to an INNER JOIN.
			if (_averageFilter.MinimumAverage != null && _averageFilter.MinimumAverage > 0)
			{
				filterList.AddRange(_averageFilter.GetFilterList(false, false, false, true, false, false));
			}

			// The key is the ORDER BY column list chosen from LoadSortOptions, for example "p.Zip,
			// p.LastName, p.FirstName, p.MiddleInit, p.Lineage".
			var sortList = new List<string> { ReportOption.SortOption.Key };
			var orHavingList = _bowlerFilter.GetHavingList();
			var groupByList = ConfigureGroupByList();
			
			// Create email list if needed
			if (OutputOptions.checkBoxCreatEmailList)
			{
                selectList.Add("p.EmailAddress");
            }

            // EmailAddress is grouped on every run, so the select list stays valid under GROUP BY
            // whether or not the email column is added above.
            groupByList.Add("p.EmailAddress");

            // The bowler filter's having list is passed separately, so its conditions apply after
            // grouping.
            QueryHelper.Load(selectList, fromClause, filterList, sortList, groupByList, havingList: orHavingList);

            if (OutputOptions.checkBoxCreatEmailList)
            {
                // ExportText reads the EmailAddress column, so the data must be loaded with that
                // column before the file is written.
                DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
                ExportText("EmailAddresses.txt");

                var result = MessageBox.Show("A list of email addresses has been created. Would you like to view it now?", "Email List Created", MessageBoxButtons.OKCancel);

                if (result == DialogResult.OK)
                {
                    // Opens the file by the same relative name it was written under.
                    Process.Start("notepad.exe", "EmailAddresses.txt");
                }
            }
            else
            {
                DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            }
        }

        /// <summary>
        /// Configures the select list.
        /// </summary>
        /// <returns></returns>
        private List<string> ConfigureSelectList()
		{
			// Check if we are not creating labels
			if (!OutputOptions.Stock.IsLabelStock)
			{
				// Every plain column here must also appear in the matching branch of
				// ConfigureGroupByList. Computed columns such as NationalID, CityStateZip and Age
				// are built only from grouped columns. AgeAsOf is placed inside quotes as a
				// literal argument to dbo.fn_GetAge.
				return new List<string>
				{
					"p.ID as PersonID",
					"p.LastName",
					"p.FirstName",
					"p.MiddleInit",
					"p.Lineage",
					"dbo.fn_LastNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerLastNameFirst",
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
					$"dbo.fn_GetAge(p.BirthDate, '{AgeAsOf}') as Age ",
					"p.Gender",
					"s2.SanctionNo",
					"mp.Abbreviation as Membership",
					"bm.GoodThrough",
					"ba.Average",
					"ba.Hand",
					"ba.Converted"
				};
			}
			else
			{
				// The label branch leaves out Gender, Hand, Converted, GoodThrough, Membership and
				// SanctionNo, so code that reads those columns must check IsLabelStock first.
				return new List<string>
				{
					"p.ID as PersonID",
					"p.LastName",
					"p.FirstName",
					"p.MiddleInit",
					"p.Lineage",
					"p.NationalIDPrefix",
					"p.NationalIDSuffix",
					"p.Zip",
					"p.City",
					"p.State",
					"p.EveningPhone",
					"p.Birthdate",
					"ba.Average",
					"dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) as BowlerFirstNameFirst",
					"p.Address1",
					"p.Address2",
					"dbo.fn_CityStateZipWithCountry(p.City, p.State, p.Zip, p.Country) as CityStateZipWithCountry"
				};
			}	
		}

        /// <summary>
        /// Configures the group by list.
        /// </summary>
        /// <returns></returns>
        private List<string> ConfigureGroupByList()
		{
			// make sure to add any conditional fields
			if (!OutputOptions.Stock.IsLabelStock)
			{
				// Lists every non-aggregate column of the full-layout select. Grouping on p.ID
				// collapses the several rows a bowler gets when the session joins match more than
				// once.
				return new List<string>
				{
					"p.ID",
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
					"ba.Converted"
				};
			}
			else
			{
				// p.Country is grouped here because the label select passes it to
				// dbo.fn_CityStateZipWithCountry.
				return new List<string>
				{
					"p.ID",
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
					"p.Country",
					"p.EveningPhone",
					"p.Birthdate",
					"ba.Average"
				};
			}
		}
		
		/// <summary>
		/// Loads the footnote.
		/// </summary>
		private void LoadFootnote()
		{
			// Turned on for every run; LeagueBowlersReportDataInitialize decides whether the
			// footer footnote is visible.
			ReportOption.EnableFootnote = true;
			ReportOption.Footnote = "* = This average was created using a conversion from another game format.";
		}

		/// <summary>
		/// Gets the valid string.
		/// </summary>
		/// <param name="field">The field.</param>
		/// <returns></returns>
		private string GetValidString(object field)
		{
			// Returns an empty string for null and otherwise the field's ToString result, so the
			// address helper always gets a string.
			var s = "";
			if (field != null)
				s = field.ToString();
			return s;
		}

		/// <summary>
		/// Adds the full address column.
		/// </summary>
		private void AddFullAddressColumn()
		{
			var collection = DataSource as DataTable;

			if (!collection.Columns.Contains("FullAddress"))
			{
				// Add column for Full Address
				var dataColumnFullAddress = new DataColumn();
				dataColumnFullAddress.DataType = typeof(string);
				dataColumnFullAddress.ColumnName = "FullAddress";
				collection.Columns.Add(dataColumnFullAddress);

				// Update column to add data
				foreach (DataRow item in collection.Rows)
				{
					string result = FENROVAN.Data.GetFullAddress(GetValidString(item["Address1"]), GetValidString(item["Address2"]), GetValidString(item["City"]), GetValidString(item["State"]), GetValidString(item["Zip"]));
					item["FullAddress"] = result;
				}
			}
		}

		/// <summary>
		/// Exports to Text
		/// </summary>
		/// <param name="fileName"></param>
		public override void ExportText(string fileName)
		{
			// Writes only the EmailAddress column, which exists only when the email-list option
			// added it to the select list.
			string[] headers = { "Email Addresses" };
			string[] fields = { "EmailAddress" };

			WriteToTextFile(fileName, fields, headers);
		}

		/// <summary>
		/// Exports to CSV
		/// </summary>
		/// <param name="fileName"></param>
		public override void ExportCSV(string fileName)
		{
			// Headers and fields pair by index, so both arrays in a branch must keep the same
			// length and order; "Suffix" heads the Lineage column.
			string[] headers = OutputOptions.Stock.IsLabelStock ?
				new [] { "Last Name", "First Name", "Middle Init", "Suffix", "Address1", "Address2", "City", "State", "Zip", "Evening Phone" } :
				new [] { "Last Name", "First Name", "Middle Init", "Suffix", "Address1", "Address2", "City", "State", "Zip", "Evening Phone", "Birthdate", "Age", "Gender", "Average" };

			// The label layout exports fewer columns than the full layout, and the headers
			// follow the chosen layout.
			string[] fields = OutputOptions.Stock.IsLabelStock ? 
				new [] { "LastName", "FirstName", "MiddleInit", "Lineage", "Address1", "Address2", "City", "State", "Zip", "EveningPhone" } : 
				new [] { "LastName", "FirstName", "MiddleInit", "Lineage", "Address1", "Address2", "City", "State", "Zip", "EveningPhone", "Birthdate", "Age", "Gender", "Average" };

			WriteToCSVFile(fileName, fields, headers);
		}

		/// <summary>
		/// Exports to Excel
		/// </summary>
		/// <param name="fileName"></param>
		public override void ExportExcel(string fileName)
		{
			// don't display footnote
			ReportOption.EnableFootnote = false;
			// Both the option and the footer control are switched off, so the footnote is left out
			// of the Excel output whatever DataInitialize decided.
			pageFooter.Controls["pageFooterFootnote"].Visible = false;

			base.ExportExcel(fileName);
		}

		#endregion Helper methods

		#region Private Methods

		/// <summary>
		/// Initializes the report.
		/// </summary>
		/// <param name="connectionString">The connectionstring</param>
		private void InitializeReport(string connectionString)
		{
			// Runs from the constructor, after the filter objects are created.
			ConnectionString = connectionString;
			LoadReportOptions(Title);
			LoadSortOptions();
			InitializeBowlerFilter();
			InitializeLeagueFilter();
			InitializeAverageFilter();
            // Lets the user pick the email-list option that LoadData checks.
            OutputOptions.VisibleCreateEmailList = true;
		}

		/// <summary>
		/// Loads the report options.
		/// </summary>
		/// <param name="title">The title.</param>
		private void LoadReportOptions(string title)
		{
			ReportOption.Title = title;
		}

		/// <summary>
		/// Loads the sort options.
		/// </summary>
		private void LoadSortOptions()
		{
			// Each key is an ORDER BY column list and each value is the label shown to the user.
			// Every key column appears in both group-by lists, as a grouped query requires.
			ReportOption.SortOptions = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("p.LastName, p.FirstName, p.MiddleInit, p.Lineage, p.NationalIDPrefix, p.NationalIDSuffix", "Name, Number"),
				new KeyValuePair<string, string>("p.NationalIDPrefix, p.NationalIDSuffix", "Number"),
				new KeyValuePair<string, string>("p.Zip, p.LastName, p.FirstName, p.MiddleInit, p.Lineage", "Zip/Postal Code, Name"),
				new KeyValuePair<string, string>("p.Birthdate, p.LastName, p.FirstName, p.MiddleInit, p.Lineage", "Birthdate, Name")
			};
		}

		/// <summary>
		/// Initializes the bowler filter.
		/// </summary>
		private void InitializeBowlerFilter()
		{
			// Defaults to all bowlers, both statuses and both genders, with suspended and deceased
			// bowlers excluded; the Show flags expose each option to the user.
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

			ReportFilters.Add(_bowlerFilter);
		}

		/// <summary>
		/// Initializes the league filter.
		/// </summary>
		private void InitializeLeagueFilter()
		{
			// Defaults to active leagues only, with game format selectable and the
			// missing-average, officer and changed-report options hidden.
			_leagueFilter.UseSingleLeague = true;
			_leagueFilter.ShowLeagueStatus = true;
			_leagueFilter.ShowLeagueActiveStatus = true;
			_leagueFilter.ActiveOnly = true;
			_leagueFilter.ShowLeagueInactiveStatus = true;
			_leagueFilter.InactiveOnly = false;
			_leagueFilter.ShowLeagueBothStatus = true;
			_leagueFilter.ShowBowlingYear = true;
			_leagueFilter.ShowGameFormat = true;
			_leagueFilter.EnableGameFormat = true;
			_leagueFilter.ShowMissingAverage = false;
			_leagueFilter.ShowLeagueOfficer = false;
			_leagueFilter.ShowChangedReports = false;
			_leagueFilter.NewAndChangedReports = false;

			ReportFilters.Add(_leagueFilter);
		}

		/// <summary>
		/// Initializes the average filter.
		/// </summary>
		private void InitializeAverageFilter()
		{
			_averageFilter.ShowGameFormat = false;
			_averageFilter.ShowYearAverage = true;
			_averageFilter.ShowTypeOfAverage = true;
			_averageFilter.ShowCompositeAverage = true;
			_averageFilter.ShowBookAverage = true;
			// Book averages are the default. A minimum of 0 keeps the average join a LEFT JOIN, so
			// bowlers without an average are still listed.
			_averageFilter.IsBook = true;
			_averageFilter.ShowBowlerAverageAtLeast = true;
			_averageFilter.MinimumAverage = 0;
			_averageFilter.ShowDefinitionOfAverage = true;

			ReportFilters.Add(_averageFilter);
		}

		/// <summary>
		/// Configures the average join.
		/// </summary>
		/// <returns>average join string</returns>
		private string ConfigureAverageJoin()
		{
			// The join starts as LEFT and becomes INNER only for a positive minimum average.
			// Example: IsBook true, MinimumGames null, season char c, AverageYear null and
			// MinimumAverage 150 give "INNER JOIN dbo.fn_BookAverages(0, 'c') ba ON ba.PersonID =
			// p.ID AND ba.BowlingYear IS NULL".
			var sb = new StringBuilder("LEFT JOIN ");
			// A missing minimum game count is passed to the SQL function as 0.
			int minGames = _averageFilter.MinimumGames ?? 0;
			char season = _averageFilter.GetAverageSeason();
			var year = _averageFilter.AverageYear;

			// Book wins when both IsBook and IsComposite are set.
			if (_averageFilter.IsBook)
			{
				var bookAverageString = $"dbo.fn_BookAverages({minGames}, '{season}') ba ON ba.PersonID = p.ID ";

				sb.Append(bookAverageString);
			}
			else if (_averageFilter.IsComposite)
			{
				var compositeAverageString = $"dbo.fn_CompositeAverages({minGames}, '{season}') ba ON ba.PersonID = p.ID ";

				sb.Append(compositeAverageString);
			}

			// The year condition extends the ON clause, so with a LEFT JOIN it limits which
			// averages match, not which bowlers appear.
			if (year != null)
			{
				var averageYear = $"AND ba.BowlingYear = {year.Value}";

				sb.Append(averageYear);
			}
			else
			{
				sb.Append("AND ba.BowlingYear IS NULL");
			}

			if (_averageFilter.MinimumAverage != null)
			{
				if (_averageFilter.MinimumAverage > 0)
				{
					// replace left join with an inner join if we are restricting a minimum average
					sb.Replace("LEFT", "INNER");
				}
			}

			return sb.ToString();
		}

		#endregion

		#region Report Events

		/// <summary>
		/// Handles the DataInitialize event of the LeagueBowlersReport control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void LeagueBowlersReportDataInitialize(object sender, EventArgs e)
		{
			// Skipped for labels because the label query has no Converted column.
			if (!OutputOptions.Stock.IsLabelStock)
			{
				var dataTable = (DataTable)DataSource;

				// Field<bool?> reads a database null as null, which Equals(true) treats as false,
				// so only rows with Converted true make the footnote visible.
				var result = dataTable.AsEnumerable().Any(c => c.Field<bool?>("Converted").Equals(true));

				pageFooter.Controls["pageFooterFootnote"].Visible = result;
			}
		}

		/// <summary>
		/// Handles the FetchData event of the LeagueBowlersReport control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="args">The <see cref="GrapeCity.ActiveReports.SectionReport.FetchEventArgs"/> instance containing the event data.</param>
		private void LeagueBowlersReportFetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs args)
		{
			// Fields holds the current row's values. With an empty table nothing is read, and the
			// buffers keep their reset values.
			if (((DataTable)DataSource).Rows.Count > 0)
			{
				// get mailing address fields
				_addressOne = FENROVAN.Data.ObjectToString(Fields["Address1"].Value);
				_addressTwo = FENROVAN.Data.ObjectToString(Fields["Address2"].Value);

				// In label mode only the two address lines are read, because Hand, Converted,
				// GoodThrough, Membership and SanctionNo are absent from the label query.
				if (!OutputOptions.Stock.IsLabelStock)
				{
					// get detail fields
					_city = FENROVAN.Data.ObjectToString(Fields["City"].Value);
					_state = FENROVAN.Data.ObjectToString(Fields["State"].Value);
					_zip = FENROVAN.Data.ObjectToString(Fields["Zip"].Value);
					_eveningPhone = FENROVAN.Data.ObjectToString(Fields["EveningPhone"].Value);
					_birthday = FENROVAN.Data.ObjectToString(Fields["Birthdate"].Value);
					_average = FENROVAN.Data.ObjectToString(Fields["Average"].Value);
					_hand = FENROVAN.Data.ObjectToString(Fields["Hand"].Value);
					_converted = FENROVAN.Data.ObjectToString(Fields["Converted"].Value);
					_goodThrough = FENROVAN.Data.ObjectToString(Fields["GoodThrough"].Value);
					_membership = FENROVAN.Data.ObjectToString(Fields["Membership"].Value);
					_sanctionNo = FENROVAN.Data.ObjectToString(Fields["SanctionNo"].Value);
				}
			}
		}

		/// <summary>
		/// Handles the Format event of the GroupHeader1 control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void HeaderOneFormat(object sender, EventArgs e)
		{
			// Builds a three-line heading: the year range, then the average type, then "Average".
			// lblAverage is taller than the other header labels to fit it.
			var averageTypeString = _averageFilter.GetAverageTypeString();
			var heading = FENROVAN.Data.ConcatWithNewLine(_averageFilter.AverageYearRange, averageTypeString);
			heading = FENROVAN.Data.ConcatWithNewLine(heading, "Average");

			lblAverage.Text = heading;
		}

		/// <summary>
		/// Handles the Format event of the Detail control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void DetailFormat(object sender, EventArgs e)
		{
			// In label mode these controls are left as they are; only the full layout is formatted
			// here.
			if (!OutputOptions.Stock.IsLabelStock)
			{
				// The address, phone, birthday, average, membership and league boxes have no
				// DataField, so their text is assembled here from the buffers FetchData filled.
				tbAddress.Text = FENROVAN.Data.GetFullAddress(_addressOne, _addressTwo, _city, _state, _zip);
				tbPhone.Text = FENROVAN.Data.IFF(string.IsNullOrEmpty(_eveningPhone), string.Empty, _eveningPhone);

				// An empty or unparsable birthdate leaves the default DateTime, which is shown as
				// a blank.
				DateTime.TryParse(_birthday, out var birthdate);
				tbBirthday.Text = birthdate.Equals(default(DateTime)) ? string.Empty : birthdate.ToShortDateString();
				StringBuilder sb = new StringBuilder();

				// Built as the average, then any Hand text, then "*" when Converted parses as
				// true. For example, Average "185", empty Hand and Converted "True" give "185*",
				// which matches the footnote. An empty average shows nothing, even when Hand or
				// Converted are set.
				if (!string.IsNullOrEmpty(_average))
				{
					sb.Append(_average);

					if (!string.IsNullOrEmpty(_hand))
					{
						sb.Append(_hand);
					}
					if (bool.TryParse(_converted, out var converted))
					{
						if (converted)
						{
							sb.Append("*");
						}
					}
				}
				else
				{
					sb.Append(string.Empty);
				}
				tbAverage.Text = sb.ToString();

				// Membership and league show only while GoodThrough parses to a moment no earlier
				// than now. A missing or unparsable value gives the default date and blanks both
				// boxes. Every branch assigns both boxes, so each row sets them afresh.
				DateTime.TryParse(_goodThrough, out var goodthrough);
				if (!goodthrough.Equals(default(DateTime)) && goodthrough >= DateTime.Now)
				{
					if (!string.IsNullOrEmpty(_membership))
					{
						tbMembership.Text = _membership;
					}
					else
					{
						tbMembership.Text = string.Empty;
					}

					if (!string.IsNullOrEmpty(_sanctionNo))
					{
						tbLeague.Text = _sanctionNo;
					}
					else
					{
						tbLeague.Text = string.Empty;
					}
				}
				else
				{
					tbMembership.Text = string.Empty;
					tbLeague.Text = string.Empty;
				}
			}
		}
		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the sections and controls, lays them out on a 10.5-inch print width, and wires
		/// the DetailFormat, HeaderOneFormat, FetchData and DataInitialize handlers. groupHeader1
		/// repeats on each page. groupFooter1 counts PersonID as the bowler total and starts a new
		/// page after it. The detail section is kept together.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(LeagueBowlersReport));
			pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			tbBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbBirthday = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			tbMembership = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			lblBowlerName = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblBirthdate = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblPhone = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblAge = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
			lblAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
			label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			lblTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.Label();
			tbTotalBowlers = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			tbLeague = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)tbBowlerName).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbAddress).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbPhone).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbBirthday).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbAge).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbGender).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbAverage).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbMembership).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblBowlerName).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblNumber).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblAddress).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblBirthdate).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblPhone).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblAge).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblGender).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblAverage).BeginInit();
			((System.ComponentModel.ISupportInitialize)label1).BeginInit();
			((System.ComponentModel.ISupportInitialize)lblTotalBowlers).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbTotalBowlers).BeginInit();
			((System.ComponentModel.ISupportInitialize)label2).BeginInit();
			((System.ComponentModel.ISupportInitialize)tbLeague).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			// 
			// pageHeader
			// 
			pageHeader.Height = 0F;
			pageHeader.Name = "pageHeader";
			// 
			// detail
			// 
			detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				tbBowlerName,
				tbNumber,
				tbAddress,
				tbPhone,
				tbBirthday,
				tbAge,
				tbGender,
				tbAverage,
				tbMembership,
				tbLeague});
			detail.Height = 0.5099167F;
			detail.KeepTogether = true;
			detail.Name = "detail";
			detail.Format += new System.EventHandler(DetailFormat);
			// 
			// tbBowlerName
			// 
			tbBowlerName.DataField = "BowlerLastNameFirst";
			tbBowlerName.Height = 0.1979167F;
			tbBowlerName.Left = 0F;
			tbBowlerName.Name = "tbBowlerName";
			tbBowlerName.Text = "tbBowlerName";
			tbBowlerName.Top = 0F;
			tbBowlerName.Width = 1.562F;
			// 
			// tbNumber
			// 
			tbNumber.DataField = "NationalID";
			tbNumber.Height = 0.1979167F;
			tbNumber.Left = 1.625F;
			tbNumber.Name = "tbNumber";
			tbNumber.Text = "tbNumber";
			tbNumber.Top = 2.980232E-08F;
			tbNumber.Width = 0.75F;
			// 
			// tbAddress
			// 
			tbAddress.Height = 0.1979167F;
			tbAddress.Left = 2.438F;
			tbAddress.Name = "tbAddress";
			tbAddress.Text = "tbAddress";
			tbAddress.Top = 2.980232E-08F;
			tbAddress.Width = 3F;
			// 
			// tbPhone
			// 
			tbPhone.Height = 0.1979167F;
			tbPhone.Left = 5.501F;
			tbPhone.Name = "tbPhone";
			tbPhone.Text = "tbPhone";
			tbPhone.Top = 2.980233E-08F;
			tbPhone.Width = 0.875F;
			// 
			// tbBirthday
			// 
			tbBirthday.Height = 0.1979167F;
			tbBirthday.Left = 6.438F;
			tbBirthday.Name = "tbBirthday";
			tbBirthday.Text = "tbBirthday";
			tbBirthday.Top = 2.980233E-08F;
			tbBirthday.Width = 0.812F;
			// 
			// tbAge
			// 
			tbAge.DataField = "=Age";
			tbAge.Height = 0.1979167F;
			tbAge.Left = 7.313F;
			tbAge.Name = "tbAge";
			tbAge.Style = "text-align: center";
			tbAge.Text = "tbAge";
			tbAge.Top = 2.980233E-08F;
			tbAge.Width = 0.3750002F;
			// 
			// tbGender
			// 
			tbGender.DataField = "=Gender";
			tbGender.Height = 0.1979167F;
			tbGender.Left = 7.813F;
			tbGender.Name = "tbGender";
			tbGender.Style = "text-align: center";
			tbGender.Text = "tbGender";
			tbGender.Top = 2.980233E-08F;
			tbGender.Width = 0.3849996F;
			// 
			// tbAverage
			// 
			tbAverage.Height = 0.1979167F;
			tbAverage.Left = 8.313F;
			tbAverage.Name = "tbAverage";
			tbAverage.Style = "text-align: center";
			tbAverage.Text = "tbAverage";
			tbAverage.Top = 2.980233E-08F;
			tbAverage.Width = 0.6879997F;
			// 
			// tbMembership
			// 
			tbMembership.Height = 0.1979167F;
			tbMembership.Left = 9.063F;
			tbMembership.Name = "tbMembership";
			tbMembership.Text = "tbMembership";
			tbMembership.Top = 2.980233E-08F;
			tbMembership.Width = 0.8130007F;
			// 
			// pageFooter
			// 
			pageFooter.Height = 0F;
			pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				lblBowlerName,
				lblNumber,
				lblAddress,
				lblBirthdate,
				lblPhone,
				lblAge,
				lblGender,
				lblAverage,
				label1,
				label2});
			groupHeader1.Height = 0.5000001F;
			groupHeader1.Name = "groupHeader1";
			groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			groupHeader1.Format += new System.EventHandler(HeaderOneFormat);
			// 
			// lblBowlerName
			// 
			lblBowlerName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblBowlerName.Height = 0.1979167F;
			lblBowlerName.HyperLink = null;
			lblBowlerName.Left = 0F;
			lblBowlerName.Name = "lblBowlerName";
			lblBowlerName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			lblBowlerName.Text = "Bowler Name";
			lblBowlerName.Top = 0.302F;
			lblBowlerName.Width = 1.562F;
			// 
			// lblNumber
			// 
			lblNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblNumber.Height = 0.198F;
			lblNumber.HyperLink = null;
			lblNumber.Left = 1.625F;
			lblNumber.Name = "lblNumber";
			lblNumber.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			lblNumber.Text = "Number";
			lblNumber.Top = 0.302F;
			lblNumber.Width = 0.7499999F;
			// 
			// lblAddress
			// 
			lblAddress.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblAddress.Height = 0.1979167F;
			lblAddress.HyperLink = null;
			lblAddress.Left = 2.438F;
			lblAddress.Name = "lblAddress";
			lblAddress.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			lblAddress.Text = "Address";
			lblAddress.Top = 0.302F;
			lblAddress.Width = 3F;
			// 
			// lblBirthdate
			// 
			lblBirthdate.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblBirthdate.Height = 0.1979167F;
			lblBirthdate.HyperLink = null;
			lblBirthdate.Left = 6.438F;
			lblBirthdate.Name = "lblBirthdate";
			lblBirthdate.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			lblBirthdate.Text = "Birthday";
			lblBirthdate.Top = 0.302F;
			lblBirthdate.Width = 0.8119998F;
			// 
			// lblPhone
			// 
			lblPhone.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblPhone.Height = 0.1979167F;
			lblPhone.HyperLink = null;
			lblPhone.Left = 5.501001F;
			lblPhone.Name = "lblPhone";
			lblPhone.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			lblPhone.Text = "Phone";
			lblPhone.Top = 0.302F;
			lblPhone.Width = 0.875F;
			// 
			// lblAge
			// 
			lblAge.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblAge.Height = 0.1979167F;
			lblAge.HyperLink = null;
			lblAge.Left = 7.313F;
			lblAge.Name = "lblAge";
			lblAge.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
			lblAge.Text = "Age";
			lblAge.Top = 0.302F;
			lblAge.Width = 0.375F;
			// 
			// lblGender
			// 
			lblGender.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblGender.Height = 0.1979167F;
			lblGender.HyperLink = null;
			lblGender.Left = 7.813F;
			lblGender.Name = "lblGender";
			lblGender.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
			lblGender.Text = "M / F";
			lblGender.Top = 0.302F;
			lblGender.Width = 0.3849998F;
			// 
			// lblAverage
			// 
			lblAverage.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			lblAverage.Height = 0.5F;
			lblAverage.HyperLink = null;
			lblAverage.Left = 8.313F;
			lblAverage.Name = "lblAverage";
			lblAverage.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
			lblAverage.Text = "lblAverage";
			lblAverage.Top = 2.980233E-08F;
			lblAverage.Width = 0.6879997F;
			// 
			// label1
			// 
			label1.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			label1.Height = 0.1979167F;
			label1.HyperLink = null;
			label1.Left = 9.063F;
			label1.Name = "label1";
			label1.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; vertical-align: bottom; ddo-char-set: 0";
			label1.Text = "Membership";
			label1.Top = 0.302F;
			label1.Width = 0.8129997F;
			// 
			// groupFooter1
			// 
			groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				lblTotalBowlers,
				tbTotalBowlers});
			groupFooter1.Height = 0.3854167F;
			groupFooter1.Name = "groupFooter1";
			groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
			// 
			// lblTotalBowlers
			// 
			lblTotalBowlers.Height = 0.1979167F;
			lblTotalBowlers.HyperLink = null;
			lblTotalBowlers.Left = 9.313226E-08F;
			lblTotalBowlers.Name = "lblTotalBowlers";
			lblTotalBowlers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			lblTotalBowlers.Text = "Total bowlers: ";
			lblTotalBowlers.Top = 0.06200001F;
			lblTotalBowlers.Width = 1F;
			// 
			// tbTotalBowlers
			// 
			tbTotalBowlers.DataField = "PersonID";
			tbTotalBowlers.Height = 0.1979167F;
			tbTotalBowlers.Left = 1.063F;
			tbTotalBowlers.Name = "tbTotalBowlers";
			tbTotalBowlers.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
			tbTotalBowlers.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
			tbTotalBowlers.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
			tbTotalBowlers.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
			tbTotalBowlers.Text = "tbTotalBowlers";
			tbTotalBowlers.Top = 0.06200001F;
			tbTotalBowlers.Width = 1F;
			// 
			// label2
			// 
			label2.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
			label2.Height = 0.1979167F;
			label2.HyperLink = null;
			label2.Left = 9.943F;
			label2.Name = "label2";
			label2.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: bold; text-align: center; vertical-align: bottom; ddo-char-set: 0";
			label2.Text = "League";
			label2.Top = 0.302F;
			label2.Width = 0.5100002F;
			// 
			// tbLeague
			// 
			tbLeague.Height = 0.1979167F;
			tbLeague.Left = 9.943F;
			tbLeague.Name = "tbLeague";
			tbLeague.Style = "text-align: center";
			tbLeague.Text = "tbLeague";
			tbLeague.Top = 2.980233E-08F;
			tbLeague.Width = 0.51F;
			// 
			// LeagueBowlersReport
			// 
			MasterReport = false;
			PageSettings.PaperHeight = 11F;
			PageSettings.PaperWidth = 8.5F;
			PrintWidth = 10.5F;
			Sections.Add(pageHeader);
			Sections.Add(groupHeader1);
			Sections.Add(detail);
			Sections.Add(groupFooter1);
			Sections.Add(pageFooter);
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
			StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(LeagueBowlersReportFetchData);
			DataInitialize += new System.EventHandler(LeagueBowlersReportDataInitialize);
			((System.ComponentModel.ISupportInitialize)tbBowlerName).EndInit();
			((System.ComponentModel.ISupportInitialize)tbNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)tbAddress).EndInit();
			((System.ComponentModel.ISupportInitialize)tbPhone).EndInit();
			((System.ComponentModel.ISupportInitialize)tbBirthday).EndInit();
			((System.ComponentModel.ISupportInitialize)tbAge).EndInit();
			((System.ComponentModel.ISupportInitialize)tbGender).EndInit();
			((System.ComponentModel.ISupportInitialize)tbAverage).EndInit();
			((System.ComponentModel.ISupportInitialize)tbMembership).EndInit();
			((System.ComponentModel.ISupportInitialize)lblBowlerName).EndInit();
			((System.ComponentModel.ISupportInitialize)lblNumber).EndInit();
			((System.ComponentModel.ISupportInitialize)lblAddress).EndInit();
			((System.ComponentModel.ISupportInitialize)lblBirthdate).EndInit();
			((System.ComponentModel.ISupportInitialize)lblPhone).EndInit();
			((System.ComponentModel.ISupportInitialize)lblAge).EndInit();
			((System.ComponentModel.ISupportInitialize)lblGender).EndInit();
			((System.ComponentModel.ISupportInitialize)lblAverage).EndInit();
			((System.ComponentModel.ISupportInitialize)label1).EndInit();
			((System.ComponentModel.ISupportInitialize)lblTotalBowlers).EndInit();
			((System.ComponentModel.ISupportInitialize)tbTotalBowlers).EndInit();
			((System.ComponentModel.ISupportInitialize)label2).EndInit();
			((System.ComponentModel.ISupportInitialize)tbLeague).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
		}

		#endregion Designer
	}
}
