/*
 * Builds the open receivables listing for one league. The constructor creates the league filter
 * and then sets options, sorts and filter settings through InitializeReport. At run time
 * ReportStart records the selection criteria, sets up page and header, resets the name fields,
 * runs the query into DataSource and adds the footer. As rows are read, the FetchData handler
 * copies each row's name parts into fields, and the DetailFormat handler formats them into the
 * contact column, replacing the text from that column's bound expression.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Association.Membership
{
  /// <summary>
  /// Summary description for OpenReceivablesByLeagueReport.
  /// </summary>
  [ReportInfoAttribute(RootCategory = "Association", ReportCategory = "Membership", ReportName = "Open Receivables by League", ReportPath = "FENROVAN.WinLABS.Reports.Association.Membership.OpenReceivablesByLeagueReport", Title = "Open Receivables by League", SortOrder = 5, Status = ReportStatus.Testing)]
  public partial class OpenReceivablesByLeagueReport : ReportBase
	{
    #region <Class Variables>

	  /// <summary>
	  /// Created once in the constructor, then configured and registered by InitializeLeagueFilter.
	  /// </summary>
	  private readonly LeagueFilter _leagueFilter;
    /// <summary>
    /// Name parts of the current row, written by the FetchData handler and read by DetailFormat.
    /// </summary>
    private string _firstName;
    private string _middleInit;
    private string _lastName;
    private string _lineage;

    #endregion

    #region <Constructors & Destructors>

    /// <summary>
    /// Initializes a new instance of the <see cref="OpenReceivablesByLeagueReport"/> class.
    /// </summary>
    /// <param name="connectionString">The connection string.</param>
	public OpenReceivablesByLeagueReport(string connectionString)
	{
		//
		// Required for Windows Form Designer support
		//
		InitializeComponent();

		// Subscribing here only wires the handler; it runs later, when the report starts, after
		// the constructor has finished.
		this.ReportStart += OpenReceivablesByLeagueReportReportStart;

		// Must be assigned before InitializeReport, because InitializeLeagueFilter configures and
		// registers this instance.
		_leagueFilter = new LeagueFilter(LeagueFilterMode.SingleSelection, LeagueFilterMode.None);
		InitializeReport(connectionString);
	}

	#endregion

    #region <Events>

    /// <summary>
    /// Handles the ReportStart event of the OpenReceivablesByLeagueReport control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void OpenReceivablesByLeagueReportReportStart(object sender, EventArgs e)
    {
        GetSelectionCriteriaDisplay();
        LoadPageSettings(PageOrientation.Portrait, 0.25F, SupportedFonts.TimesNewRoman, 0.17f);
        LoadHeader(pageHeader);

        // Clears the name parts so values from an earlier run of the report do not carry into this
        // one.
        InitializeLocalVariables();
        LoadData();

        LoadFooter(pageFooter, 0f);
    }

    #endregion

    #region <Method Helpers>

    /// <summary>
    /// Initializes the local variables.
    /// </summary>
    private void InitializeLocalVariables()
    {
        _firstName = string.Empty;
        _middleInit = string.Empty;
        _lastName = string.Empty;
        _lineage = string.Empty;
    }

    /// <summary>
    /// Gets the selection criteria display.
    /// </summary>
    private void GetSelectionCriteriaDisplay()
    {
        ReportOption.SelectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
    }   
    
    /// <summary>
    /// Loads the data.
    /// </summary>
    private void LoadData()
    {
      // Aliases must match the DataField names on the layout (LeagueName, SanctionNo,
      // EveningPhone, DaytimePhone, AccountBalance) and the fields read in the FetchData handler.
      var query = new List<string>
			                      {
				                      "s.ID as SessionId",
				                      "ob.Name as LeagueName",
				                      "s.SanctionNo",
				                      "c.Id as CenterId",
				                      "c.Name as Center",
				                      "lmt.LastName",
				                      "lmt.FirstName",
				                      "lmt.MiddleInit",
				                      "lmt.Lineage",
				                      "lmt.EveningPhone",
				                      "lmt.DaytimePhone",
				                      "s.AccountBalance"
			                      };
      // The inner joins drop sessions with no matching league or vw_LeagueMixType row; the left
      // join keeps sessions with no center, leaving the center columns null.
      var tables = @"FROM OBsession s 
                            INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.Id 
                            INNER JOIN vw_LeagueMixType lmt ON s.ID = lmt.ID
                            LEFT JOIN Center c ON s.CenterID = c.Id";
      var filters = _leagueFilter.GetFilterList(true, false);
      // The key of the chosen sort option is used as the ordering columns, e.g. "Name, Number"
      // sorts by ob.Name, then s.SanctionNo, then s.ID.
      var sorts = new List<string> { ReportOption.SortOption.Key };

      QueryHelper.Load(query, tables, filters, sorts, null, false, null, null);
      // The SQL text assembled by QueryHelper is run, and its result becomes the rows the report
      // iterates over.
      DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
    }

    /// <summary>
    /// Initializes the report.
    /// </summary>
    /// <param name="connectionString">The connection string.</param>
    private void InitializeReport(string connectionString)
    {
			this.ConnectionString = connectionString;
      LoadReportOptions(this.Title);
      LoadSortOptions();
			RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
	    InitializeLeagueFilter();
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
      // Each key is a column list for ordering and each value is the label for that option; s.ID
      // is last in both to break ties between rows with equal name and number.
      ReportOption.SortOptions = new List<KeyValuePair<string, string>>
			                      {
				                      new KeyValuePair<string, string>(key: "ob.Name, s.SanctionNo, s.ID ", value: "Name, Number"),
															new KeyValuePair<string, string>(key: "s.SanctionNo, ob.Name, s.ID ", value: "Number")
			                      };
    }
    
    /// <summary>
    /// Initializes the league filter.
    /// </summary>
    private void InitializeLeagueFilter()
    {
	    _leagueFilter.UseSingleLeague = true;
	    _leagueFilter.ShowChangedReports = false;
	    _leagueFilter.ShowMissingAverage = false;
			_leagueFilter.ShowLeagueOfficer = false;
			_leagueFilter.ShowGameFormat = true;
			_leagueFilter.EnableGameFormat = true;
			_leagueFilter.ShowIncludeNonZeroBalances = true;
			_leagueFilter.IncludeNonZeroBalances = true;

	    // Registering the filter after setting its flags means it is added in its final
	    // configuration.
	    ReportFilters.Add(_leagueFilter);
    }

    #endregion


		private void OpenReceivablesByLeagueReportFetchData(object sender, FetchEventArgs eArgs)
		{
			// Fields are read only when the data source has rows, so an empty result skips this
			// step; this assumes DataSource holds a DataTable.
			if (((DataTable)DataSource).Rows.Count > 0)
			{
				_firstName = FENROVAN.Data.ObjectToString(Fields["FirstName"].Value);
				_middleInit = FENROVAN.Data.ObjectToString(Fields["MiddleInit"].Value);
				_lastName = FENROVAN.Data.ObjectToString(Fields["LastName"].Value);
				_lineage = FENROVAN.Data.ObjectToString(Fields["Lineage"].Value);
			}
		}

		private void DetailFormat(object sender, EventArgs e)
		{
			// Overwrites whatever the bound "LastName, FirstName" expression produced with the
			// name built from all four parts captured for this row.
			textBoxContact.Text = FENROVAN.Data.GetLastNameFirst(_firstName, _middleInit, _lastName, _lineage, null);
		}



	}
}
