/*
 * Builds a landscape ActiveReports section report that lists people whose earliest membership
 * falls in a chosen season, grouped by center, with a count in each center's footer. The
 * constructor creates the designer controls first, then the first-year member, bowler and average
 * filter objects, and registers them with the base report's option and filter lists. When the
 * report starts, the current filter values become SQL: column, FROM, WHERE, GROUP BY, ORDER BY and
 * aggregate-condition lists go to QueryHelper. The resulting text runs against the stored
 * connection string and becomes the DataSource. The group header's average title is built from the
 * same average filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using DataHelper = FENROVAN.WinLABS.Reporting.Common.DataHelper;

namespace FENROVAN.WinLABS.Reports.Association.General
{
  /// <summary>
  /// This report displays peoples who are new to a league center for a particular year
  /// </summary>
  [ReportInfo(RootCategory = "Association", ReportCategory = "General", ReportPath = "FENROVAN.WinLABS.Reports.Association.General.FirstYearMembersReport", ReportName = "First Year Members Report", Title = "First Year Members Report", SortOrder = 8, Status = ReportStatus.Active)]
  public class FirstYearMembersReport : ReportBase
  {
    #region Private Instance Variables

    /// <summary>
    /// These filter objects are created in the constructor and configured once in the Initialize
    /// methods. LoadData, ConfigureAverageJoin and GroupHeader1Format read their values each time
    /// the report starts.
    /// </summary>
    private readonly FENROVAN.WinLABS.Reporting.Common.Filters.Shared.BowlerFilter _bowlerFilter;
    private readonly FENROVAN.WinLABS.Reporting.Common.Filters.Shared.FirstYearMemberFilter _firstYearMemberFilter;
    private readonly FENROVAN.WinLABS.Reporting.Common.Filters.Shared.AverageFilter _averageFilter;
    private readonly FENROVAN.WinLABS.Reporting.Common.ReprintOption _reprintOption;

    #endregion
    
    #region Constructor

    /// <summary>
    /// Call order matters here. InitializeComponent creates the sections that the ReportStart
    /// handler uses, and the filters must exist before InitializeReport registers them.
    /// </summary>
    public FirstYearMembersReport(string connectionString)
    {
      // Designer controls must exist before the filters and options are built.
      InitializeComponent();

      // Set up event handlers
      ReportStart += new EventHandler(FirstYearMembersReportStart);
      // The tab name set two lines below is replaced by InitializeBowlerFilte, so this filter's
      // tab ends up as "Member Criteria".
      _bowlerFilter = new FENROVAN.WinLABS.Reporting.Common.Filters.Shared.BowlerFilter(Reporting.Common.Filters.Enums.BowlerFilterType.Default);
      _firstYearMemberFilter = new Reporting.Common.Filters.Shared.FirstYearMemberFilter();
      _bowlerFilter.TabName = "Bowler Criteria";
      _averageFilter = new Reporting.Common.Filters.Shared.AverageFilter();
      _reprintOption = new FENROVAN.WinLABS.Reporting.Common.ReprintOption(Reporting.Common.Filters.Core.Enums.ReprintTabOptions.ReportFilter);
      // The filter objects are created first because InitializeReport adds them to ReportFilters.
      InitializeReport(connectionString);
    }
    #endregion

    #region Events

    /// <summary>
    /// All the data-dependent work happens here. Selection criteria and page settings come first,
    /// then the header, the query, the group paging and the footer.
    /// </summary>
    void FirstYearMembersReportStart(object sender, EventArgs e)
    {
      // Display Report selection criteria
      GetSelectionCriteriaDisplay();
      // The page is landscape because the detail row spans about ten inches.
      LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.27f, Entities.SupportedFonts.TimesNewRoman, 0.181f);
      // reportHeader1 has zero height in the designer, so LoadHeader supplies whatever it shows.
      LoadHeader(reportHeader1);

      // The query reads the filter values, so it is built at report start, after the user has made
      // selections, not in the constructor.
      LoadData();

      // With breaks enabled, each center's group footer starts a new page.
      if (ReportOption.ShowBreakBetween)
      {
        groupFooter1.NewPage = NewPage.After;
      }
      else
      {
        groupFooter1.NewPage = NewPage.None;
      }

      // pageFooter also starts at zero height and holds only the 10.5-inch rule line.
      LoadFooter(pageFooter, 0);
    }

    #endregion

    #region Public methods

    #endregion

    #region Private methods

    /// <summary>
    /// Initialize major releated objects
    /// </summary>
    private void InitializeReport(string connectionString)
    {
      // ConnectionString must be stored here because LoadData reads it later when it fills the
      // DataSource.
      ConnectionString = connectionString;
      // Load major report options
      LoadReportOptions(Title);

      // Load Sort Options
      LoadSortOptions();

      // Load Reprint option
      ReportOptions.Add(_reprintOption);

      // Load first year member selection options
      InitializeFirstYearMemberFilte();

      // Load bowler filter selection options
      InitializeBowlerFilte();

      //Load average filter selection options
      InitializeAverageFilter();
    }

    /// <summary>
    /// The year chosen in this filter drives both the WHERE condition and the aggregate condition
    /// in LoadData. A value of zero or less drops both, and the report then lists every grouped
    /// person.
    /// </summary>
    private void InitializeFirstYearMemberFilte()
    {
      _firstYearMemberFilter.ShowFirstYearMember = true;
      ReportFilters.Add(_firstYearMemberFilter);
    }

    private void InitializeBowlerFilte()
    {
      // The season comes from the first-year member filter, so the bowling year and single-member
      // choices are hidden. The report always covers all members.
      _bowlerFilter.ShowBowlingYear = false;
      _bowlerFilter.ShowOneBowlerOrMember = false;
      _bowlerFilter.UseOneBowlerOrMember = false;

      _bowlerFilter.ShowAllBowlersOrMembers = true;
      _bowlerFilter.UseAllBowlersOrMembers = true;

      _bowlerFilter.ShowStatus = true;
      // By default only one status is selected, and suspended and deceased members are excluded.
      _bowlerFilter.IsBothActiveAndInactive = false;
      _bowlerFilter.ShowGender = true;
      _bowlerFilter.IsBothMaleAndFemale = true;
      _bowlerFilter.ShowAges = false;
      _bowlerFilter.ShowBirthday = false;
      _bowlerFilter.ShowUnpaid = true;
      _bowlerFilter.ShowOptedOut = true;
      _bowlerFilter.ShowSuspended = true;
      _bowlerFilter.ShowDeceased = true;
      _bowlerFilter.ExcludeSuspended = true;
      _bowlerFilter.ExcludeDeceased = true;
      _bowlerFilter.TabName = "Member Criteria";

      // GetFilterList(false) turns these settings into WHERE conditions in LoadData. The status,
      // gender and exclusion choices therefore narrow rows before grouping.
      ReportFilters.Add(_bowlerFilter);
    }

    /// <summary>
    /// IsBook starts true, so ConfigureAverageJoin joins fn_BookAverages unless the user switches
    /// to composite.
    /// </summary>
    private void InitializeAverageFilter()
    {
      _averageFilter.ShowGameFormat = true;
      _averageFilter.ShowYearAverage = true;
      _averageFilter.ShowTypeOfAverage = true;
      _averageFilter.ShowBookAverage = true;
      _averageFilter.ShowCompositeAverage = true;
      // Book is tested first in ConfigureAverageJoin, so this default wins even if composite is
      // also set.
      _averageFilter.IsBook = true;
      _averageFilter.ShowDefinitionOfAverage = true;

      ReportFilters.Add(_averageFilter);
    }

    /// <summary>
    /// Load report Data
    /// </summary>
    private void LoadData()
    {
      // When FirstName is null, the CASE has no ELSE and BowlerName comes out null. Example:
      // "Smith, John A ,Jr" when Lineage is "Jr", or "Smith, John A " when it is empty.
      var columnList = new List<string>
                                       {
                                         #region Columns

                                         "p.ID",
                                         "OBSession.SanctionNo",
                                         "MembershipProduct.NAME AS MembershipProductName",
                                         // Use last name + , + first name & Middle initial & Lineage
                                         "CASE WHEN p.FirstName IS NOT NULL THEN p.LastName + ', ' + p.FirstName + ' ' + ISNULL(p.MiddleInit, '') END" + // First name + Middle inital
                                         " + CASE WHEN LEN(p.Lineage) > 0 THEN ' ,' + p.Lineage ELSE '' END AS BowlerName " + // Lineage
                                         ",CONVERT(VARCHAR(10), p.NationalIDPrefix) + '-' + CONVERT(VARCHAR(10), p.NationalIDSuffix) AS BowlerNumber", // National Number
                                         "p.Address1 + ' ' + ISNULL(p.Address2, '') AS BowlerAddressL1", //Address L1
                                         "p.City + ', ' + p.STATE AS BowlerAddressL2 ", //Address L2
                                         "p.Zip",
                                         "p.EveningPhone",
                                         string.Format("dbo.fn_GetAge(p.BirthDate, '{0}') as Age ", AgeAsOf),
                                         "CASE WHEN p.Gender = 'M' THEN 'Male' WHEN p.Gender = 'F' THEN 'Female' END AS BowlerGender",
                                         "Average.Average",
                                         "Average.Hand",
                                         "OBSession.CenterID"
                                         #endregion
                                       };


      // OUTER APPLY takes the membership with the highest ID whose GoodThrough is still after
      // today, and the LEFT JOINs keep a person with no such row, so MembershipProductName and
      // SanctionNo can be null. All_BowlerMemberships yields one row per membership, which is why
      // the query groups by person and takes MIN over those rows.
      var fromTable = @"FROM (
	                                        (
		                                        person AS p LEFT OUTER JOIN BowlerAverage ON p.ID = BowlerAverage.PersonID
		                                        ) INNER JOIN BowlerMembership AS Current_BowlerMemberships ON p.ID = Current_BowlerMemberships.PersonID
	                                        )
                                        INNER JOIN BowlerMembership AS All_BowlerMemberships ON p.ID = All_BowlerMemberships.PersonID
                                        OUTER APPLY (
	                                        SELECT TOP 1 *
	                                                    FROM BowlerMembership
	                                                    WHERE BowlerMembership.GoodThrough > GETDATE() and 	BowlerMembership.PersonID = P.ID
		                                                    order by BowlerMembership.ID desc 
	                                                    ) BowlerMembership
                                        LEFT OUTER JOIN MembershipProduct ON BowlerMembership.MembershipProductID = MembershipProduct.ID
                                        LEFT OUTER JOIN OBSession ON OBSession.ID = BowlerMembership.OBSessionID {0}";
      // The returned join defines the alias Average. The column list and GROUP BY both refer to
      // Average.Average and Average.Hand, so the alias name must stay in step with them.
      string averageJoin = ConfigureAverageJoin();
      // The template holds only {0}, so the average join is appended after the OBSession join. A
      // literal brace in the SQL text would make string.Format throw.
      fromTable = string.Format(fromTable, averageJoin, _firstYearMemberFilter.FirstYearMember);


      // WHERE conditions filter single rows before grouping. Conditions on MIN values go into
      // minimumList instead.
      var whereClauseList = new List<string>();

      // Every column used outside an aggregate in the select list must appear here, including
      // BirthDate for the Age expression. Otherwise SQL Server rejects the query.
      var groupByClauseList = new List<string>
        {
          " p.ID",
          "OBSession.SanctionNo",
          "MembershipProduct.NAME",
          "p.FirstName",
          "p.LastName",
          "p.FirstName",
          "p.MiddleInit",
          "p.Lineage",
          "p.Lineage",
          "p.NationalIDPrefix",
          "p.NationalIDSuffix",
          "p.Address1",
          "p.Address2",
          "p.City",
          "p.STATE",
          "p.Zip",
          "p.EveningPhone",
          "p.BirthDate",
          "p.Gender",
          "Average.Average",
          "Average.Hand",
          "OBSession.CenterID"
        };

      // CenterID comes first because groupHeader1 groups on CenterID and needs rows of one center
      // to be contiguous. The chosen sort applies within each center.
      var orderClauseList = new List<string>();

      // Rows of one center come together, so the CenterID group breaks once per center.
      orderClauseList.Add("OBSession.CenterID");

      // Add selected sort order
      orderClauseList.Add(ReportOption.SortOption.Key);

      //Key BowlerMemberships.GoodFrom Date
      if (_firstYearMemberFilter.FirstYearMember > 0)
      {
        // Example: year 2015 gives GoodFrom <= '2015-08-01' and GoodThrough >= '2016-07-31'. So a
        // membership joined as Current_BowlerMemberships must cover the whole August-to-July
        // season. The year is concatenated as a number into a date literal.
        whereClauseList.Add(" (Current_BowlerMemberships.GoodFrom <= '" + _firstYearMemberFilter.FirstYearMember + "-08-01 00:00:00.000' AND Current_BowlerMemberships.GoodThrough >='" + (_firstYearMemberFilter.FirstYearMember + 1) + "-07-31 00:00:00.000')");
      }
      // The bowler filter's conditions are added after the season condition, and all entries in
      // this list are passed together.
      whereClauseList.AddRange(_bowlerFilter.GetFilterList(false));

      ReportOption.SortOption = ReportOption.SortOption;
      var minimumList = new List<string>();
      // These conditions use aggregates, so they apply to each grouped person. Example: year 2015
      // keeps a person whose earliest GoodFrom is after 2014-08-01 and whose earliest BowlingYear
      // is 2015 or later, or who has no BowlerAverage row at all.
      if (_firstYearMemberFilter.FirstYearMember > 0)
      {
        minimumList.Add("MIN(All_BowlerMemberships.GoodFrom) > '" + (_firstYearMemberFilter.FirstYearMember - 1) + "-08-01 00:00:00.000'" +
          "AND (MIN(BowlerAverage.BowlingYear) >= '" + _firstYearMemberFilter.FirstYearMember + "' OR MIN(BowlerAverage.BowlingYear) IS NULL)");
      }
      
      // The GROUP BY list is passed alongside minimumList because the MIN conditions need rows
      // grouped per person.
      QueryHelper.Load(columnList, fromTable, whereClauseList, orderClauseList, groupByClauseList, false, minimumList);

      // This runs inside ReportStart, so the DataSource is set before any section is formatted.
      DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
      
    }

    /// <summary>
    /// Example: with no minimum games, book selected and year 2015, this returns "LEFT JOIN
    /// dbo.fn_BookAverages(0, '&lt;season&gt;') Average ON (Average.PersonID = p.ID AND
    /// Average.BowlingYear = 2015 AND Average.GameFormat = '&lt;code&gt;')". The result fills the
    /// {0} slot at the end of the FROM text.
    /// </summary>
    private string ConfigureAverageJoin()
    {
      var strBld = new StringBuilder("LEFT JOIN ");
      // When no minimum is given, the minimum games count defaults to 0.
      var minimumGames = _averageFilter.MinimumGames ?? default(int);
      var averageSeason = _averageFilter.GetAverageSeason();
      var year = _averageFilter.AverageYear;

      // The book average takes precedence when both book and composite are set.
      if (_averageFilter.IsBook)
      {
        // The season is wrapped in single quotes and minimum games is written as a bare number.
        // Both go straight into the function call text.
        var bookAvg = string.Format("dbo.fn_BookAverages({0}, '{1}') Average ON (Average.PersonID = p.ID ", minimumGames, averageSeason);
        strBld.Append(bookAvg);
      }
      else if (_averageFilter.IsComposite)
      {
        var compAvg = string.Format("dbo.fn_CompositeAverages({0}, '{1}') Average ON (Average.PersonID = p.ID ", minimumGames, averageSeason);
        strBld.Append(compAvg);
      }

      // Without a year, only average rows whose BowlingYear is null will match.
      if (year.HasValue)
      {
        // The year is written unquoted, so BowlingYear is compared as a number.
        var avgJoin = string.Format("AND Average.BowlingYear = {0} ", year.Value);
        strBld.Append(avgJoin);

      }
      else
      {
        strBld.Append("AND Average.BowlingYear IS NULL ");
      }
      // This closes the parenthesis opened after ON in the function join.
      strBld.Append(string.Format("AND Average.GameFormat = '{0}')", _averageFilter.GameFormatCode));

      // Because it is a LEFT JOIN, a person with no matching average row still appears, with a
      // null Average and Hand.
      return strBld.ToString();

    }


    /// <summary>
    /// Load selection criteria for display
    /// </summary>
    private void GetSelectionCriteriaDisplay()
    {
      // Union returns distinct entries, so each criterion line appears once in the stored list.
      var selectionCriteriaList = _bowlerFilter.GetSelectionCriteriaDisplayList().Union(_bowlerFilter.GetSelectionCriteriaDisplayList());
      ReportOption.SelectionCriteriaDisplayList = selectionCriteriaList.ToList();

    }

    /// <summary>
    /// "Centers" labels the break option, which matches grouping on CenterID and the page-break
    /// choice read in ReportStart.
    /// </summary>
    private void LoadReportOptions(string title)
    {
      ReportOption.Title = title;
      ReportOption.BreakBetweenType = "Centers";
    }

    /// <summary>
    /// Only one sort is offered. Its key is appended to ORDER BY after CenterID, and every column
    /// in it is also in the GROUP BY list, which the grouped query needs.
    /// </summary>
    private void LoadSortOptions()
    {
      // The key is the SQL ORDER BY list and the value is the label the user sees.
      ReportOption.SortOptions = new List<KeyValuePair<string, string>>
    {
      new KeyValuePair<string, string>("p.Lastname, p.Firstname, p.MiddleInit, p.Lineage, p.NationalIDPrefix, p.NationalIDSuffix", "Name, Number")
    };
    }
    #endregion

    #region Events Handler

    private void DetailFormat(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// groupHeader1 repeats on each page, so this handler sets the title again every time the
    /// header formats, using the average filter's current year range and type.
    /// </summary>
    private void GroupHeader1Format(object sender, EventArgs e)
    {
      // This builds the multi-line column title: the year range, then the average type, then
      // "Average".
      var average = _averageFilter.AverageYearRange.ConcatWithNewLine(_averageFilter.GetAverageTypeString());
      txtAverageTitel.Text = average.ConcatWithNewLine("Average");

    }


    #endregion

    #region Component Designer generated code

    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
    private GrapeCity.ActiveReports.SectionReportModel.Line line1;
    /// <summary>
    /// groupHeader1 groups on the CenterID data field and keeps itself with the first detail row.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
    /// <summary>
    /// groupFooter1 holds the "Total people" label and the count box. ReportStart sets its NewPage
    /// from the break option.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
    private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
    private GrapeCity.ActiveReports.SectionReportModel.Line line2;
    private GrapeCity.ActiveReports.SectionReportModel.Line line3;
    private GrapeCity.ActiveReports.SectionReportModel.Line line5;
    private GrapeCity.ActiveReports.SectionReportModel.Line line9;
    private GrapeCity.ActiveReports.SectionReportModel.Line line4;
    private GrapeCity.ActiveReports.SectionReportModel.Line line7;
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label1;
    private GrapeCity.ActiveReports.SectionReportModel.Label label2;
    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
    private GrapeCity.ActiveReports.SectionReportModel.Label label6;
    private GrapeCity.ActiveReports.SectionReportModel.Label label7;
    private GrapeCity.ActiveReports.SectionReportModel.Line line8;
    private GrapeCity.ActiveReports.SectionReportModel.Line line10;
    private GrapeCity.ActiveReports.SectionReportModel.Line line11;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerNumber;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerAddressL1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerAddressL2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEveningPhone;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAge;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlerGender;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverage;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersoneID;
    private GrapeCity.ActiveReports.SectionReportModel.Label label9;
    private GrapeCity.ActiveReports.SectionReportModel.Label label10;
    private GrapeCity.ActiveReports.SectionReportModel.Line line6;
    private GrapeCity.ActiveReports.SectionReportModel.Line line12;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMembershipProductName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSanctionNo;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHand;
    private GrapeCity.ActiveReports.SectionReportModel.Label label8;
    /// <summary>
    /// textBox1 is a Count summary over BowlerName, scoped to groupHeader1, so it resets for each
    /// center.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
    /// <summary>
    /// txtAverageTitel has no data field; GroupHeader1Format fills its text.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAverageTitel;

    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.Resources.ResourceManager(typeof(FirstYearMembersReport));
      pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      txtBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtBowlerNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtBowlerAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtBowlerAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtEveningPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtAge = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtBowlerGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtPersoneID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtMembershipProductName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtSanctionNo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      txtHand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
      txtAverageTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
      textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
      reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddressL1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddressL2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerGender)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHand)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAverageTitel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // pageHeader
      // 
      this.pageHeader.CanShrink = true;
      this.pageHeader.Height = 0F;
      this.pageHeader.Name = "pageHeader";
      // 
      // detail
      // 
      this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtBowlerName,
            this.txtBowlerNumber,
            this.txtBowlerAddressL1,
            this.txtBowlerAddressL2,
            this.txtZip,
            this.txtEveningPhone,
            this.txtAge,
            this.txtBowlerGender,
            this.txtAverage,
            this.txtPersoneID,
            this.txtMembershipProductName,
            this.txtSanctionNo,
            this.txtHand});
      this.detail.Height = 0.2626666F;
      this.detail.Name = "detail";
      this.detail.Format += new System.EventHandler(this.DetailFormat);
      // 
      // txtBowlerName
      // 
      this.txtBowlerName.DataField = "BowlerName";
      this.txtBowlerName.Height = 0.2F;
      this.txtBowlerName.Left = 0F;
      this.txtBowlerName.Name = "txtBowlerName";
      this.txtBowlerName.Text = "txtBowlerName";
      this.txtBowlerName.Top = 0.04F;
      this.txtBowlerName.Width = 1.444F;
      // 
      // txtBowlerNumber
      // 
      this.txtBowlerNumber.DataField = "BowlerNumber";
      this.txtBowlerNumber.Height = 0.2F;
      this.txtBowlerNumber.Left = 1.514F;
      this.txtBowlerNumber.Name = "txtBowlerNumber";
      this.txtBowlerNumber.Text = "txtBowlerNumber";
      this.txtBowlerNumber.Top = 0.04F;
      this.txtBowlerNumber.Width = 0.859F;
      // 
      // txtBowlerAddressL1
      // 
      this.txtBowlerAddressL1.DataField = "BowlerAddressL1";
      this.txtBowlerAddressL1.Height = 0.2F;
      this.txtBowlerAddressL1.Left = 2.415F;
      this.txtBowlerAddressL1.Name = "txtBowlerAddressL1";
      this.txtBowlerAddressL1.Text = "txtBowlerAddressL1";
      this.txtBowlerAddressL1.Top = 0.04F;
      this.txtBowlerAddressL1.Width = 1.795F;
      // 
      // txtBowlerAddressL2
      // 
      this.txtBowlerAddressL2.DataField = "BowlerAddressL2";
      this.txtBowlerAddressL2.Height = 0.2F;
      this.txtBowlerAddressL2.Left = 4.251F;
      this.txtBowlerAddressL2.Name = "txtBowlerAddressL2";
      this.txtBowlerAddressL2.Text = "txtBowlerAddressL2";
      this.txtBowlerAddressL2.Top = 0.04F;
      this.txtBowlerAddressL2.Width = 1.177F;
      // 
      // txtZip
      // 
      this.txtZip.DataField = "Zip";
      this.txtZip.Height = 0.2F;
      this.txtZip.Left = 5.465F;
      this.txtZip.Name = "txtZip";
      this.txtZip.Text = "txtZip";
      this.txtZip.Top = 0.04F;
      this.txtZip.Width = 0.6950006F;
      // 
      // txtEveningPhone
      // 
      this.txtEveningPhone.DataField = "EveningPhone";
      this.txtEveningPhone.Height = 0.2F;
      this.txtEveningPhone.Left = 6.197F;
      this.txtEveningPhone.Name = "txtEveningPhone";
      this.txtEveningPhone.Text = "txtEveningPhone";
      this.txtEveningPhone.Top = 0.04F;
      this.txtEveningPhone.Width = 0.8340005F;
      // 
      // txtAge
      // 
      this.txtAge.DataField = "Age";
      this.txtAge.Height = 0.2F;
      this.txtAge.Left = 7.071F;
      this.txtAge.Name = "txtAge";
      this.txtAge.Style = "text-align: center";
      this.txtAge.Text = "txtAge";
      this.txtAge.Top = 0.04F;
      this.txtAge.Width = 0.4399996F;
      // 
      // txtBowlerGender
      // 
      this.txtBowlerGender.DataField = "BowlerGender";
      this.txtBowlerGender.Height = 0.2F;
      this.txtBowlerGender.Left = 7.631001F;
      this.txtBowlerGender.Name = "txtBowlerGender";
      this.txtBowlerGender.Text = "txtPersonGender";
      this.txtBowlerGender.Top = 0.04000001F;
      this.txtBowlerGender.Width = 0.42F;
      // 
      // txtAverage
      // 
      this.txtAverage.DataField = "Average";
      this.txtAverage.Height = 0.2F;
      this.txtAverage.Left = 8.068001F;
      this.txtAverage.Name = "txtAverage";
      this.txtAverage.Style = "text-align: right";
      this.txtAverage.Text = "txtAverage";
      this.txtAverage.Top = 0.03999998F;
      this.txtAverage.Width = 0.4569998F;
      // 
      // txtPersoneID
      // 
      this.txtPersoneID.DataField = "PersonID";
      this.txtPersoneID.Height = 0.2F;
      this.txtPersoneID.Left = 10.034F;
      this.txtPersoneID.Name = "txtPersoneID";
      this.txtPersoneID.Text = "txtPersoneID";
      this.txtPersoneID.Top = 0F;
      this.txtPersoneID.Visible = false;
      this.txtPersoneID.Width = 0.02999973F;
      // 
      // txtMembershipProductName
      // 
      this.txtMembershipProductName.DataField = "MembershipProductName";
      this.txtMembershipProductName.Height = 0.2F;
      this.txtMembershipProductName.Left = 8.705001F;
      this.txtMembershipProductName.Name = "txtMembershipProductName";
      this.txtMembershipProductName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
      this.txtMembershipProductName.Text = "txtMembershipProductName";
      this.txtMembershipProductName.Top = 0.04F;
      this.txtMembershipProductName.Width = 0.8099995F;
      // 
      // txtSanctionNo
      // 
      this.txtSanctionNo.DataField = "SanctionNo";
      this.txtSanctionNo.Height = 0.2F;
      this.txtSanctionNo.Left = 9.538F;
      this.txtSanctionNo.Name = "txtSanctionNo";
      this.txtSanctionNo.Text = "txtSanctionNo";
      this.txtSanctionNo.Top = 0.04F;
      this.txtSanctionNo.Width = 0.4399996F;
      // 
      // txtHand
      // 
      this.txtHand.DataField = "Hand";
      this.txtHand.Height = 0.2F;
      this.txtHand.Left = 8.557F;
      this.txtHand.Name = "txtHand";
      this.txtHand.Style = "font-size: 8.25pt; text-align: left";
      this.txtHand.Text = "txtHand";
      this.txtHand.Top = 0.04000001F;
      this.txtHand.Width = 0.1170001F;
      // 
      // pageFooter
      // 
      this.pageFooter.CanShrink = true;
      this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
      this.pageFooter.Height = 0F;
      this.pageFooter.Name = "pageFooter";
      // 
      // line1
      // 
      this.line1.Height = 0F;
      this.line1.Left = 0F;
      this.line1.LineWeight = 1F;
      this.line1.Name = "line1";
      this.line1.Top = 0F;
      this.line1.Width = 10.5F;
      this.line1.X1 = 0F;
      this.line1.X2 = 10.5F;
      this.line1.Y1 = 0F;
      this.line1.Y2 = 0F;
      // 
      // groupHeader1
      // 
      this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.line2,
            this.line3,
            this.line5,
            this.line9,
            this.line4,
            this.line7,
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.label5,
            this.label6,
            this.label7,
            this.line8,
            this.line10,
            this.line11,
            this.label9,
            this.label10,
            this.line6,
            this.line12,
            this.txtAverageTitel});
      this.groupHeader1.DataField = "CenterID";
      this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
      this.groupHeader1.Height = 0.5370001F;
      this.groupHeader1.KeepTogether = true;
      this.groupHeader1.Name = "groupHeader1";
      this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
      // 
      // labelName
      // 
      this.labelName.Height = 0.2F;
      this.labelName.HyperLink = null;
      this.labelName.Left = 0F;
      this.labelName.Name = "labelName";
      this.labelName.Style = "font-family: Times New Roman; font-weight: bold";
      this.labelName.Text = "Bowler Name";
      this.labelName.Top = 0.33F;
      this.labelName.Width = 1.444F;
      // 
      // line2
      // 
      this.line2.Height = 5.960464E-08F;
      this.line2.Left = 1.514F;
      this.line2.LineWeight = 1F;
      this.line2.Name = "line2";
      this.line2.Top = 0.5050001F;
      this.line2.Width = 0.8749989F;
      this.line2.X1 = 1.514F;
      this.line2.X2 = 2.388999F;
      this.line2.Y1 = 0.5050001F;
      this.line2.Y2 = 0.5050002F;
      // 
      // line3
      // 
      this.line3.Height = 0F;
      this.line3.Left = 0F;
      this.line3.LineWeight = 1F;
      this.line3.Name = "line3";
      this.line3.Top = 0.505F;
      this.line3.Width = 1.444F;
      this.line3.X1 = 0F;
      this.line3.X2 = 1.444F;
      this.line3.Y1 = 0.505F;
      this.line3.Y2 = 0.505F;
      // 
      // line5
      // 
      this.line5.Height = 0F;
      this.line5.Left = 2.45F;
      this.line5.LineWeight = 1F;
      this.line5.Name = "line5";
      this.line5.Top = 0.505F;
      this.line5.Width = 1.76999F;
      this.line5.X1 = 2.45F;
      this.line5.X2 = 4.21999F;
      this.line5.Y1 = 0.505F;
      this.line5.Y2 = 0.505F;
      // 
      // line9
      // 
      this.line9.Height = 0F;
      this.line9.Left = 4.257F;
      this.line9.LineWeight = 1F;
      this.line9.Name = "line9";
      this.line9.Top = 0.505F;
      this.line9.Width = 1.171001F;
      this.line9.X1 = 4.257F;
      this.line9.X2 = 5.428001F;
      this.line9.Y1 = 0.505F;
      this.line9.Y2 = 0.505F;
      // 
      // line4
      // 
      this.line4.Height = 0F;
      this.line4.Left = 7.071F;
      this.line4.LineWeight = 1F;
      this.line4.Name = "line4";
      this.line4.Top = 0.505F;
      this.line4.Width = 0.4399929F;
      this.line4.X1 = 7.071F;
      this.line4.X2 = 7.510993F;
      this.line4.Y1 = 0.505F;
      this.line4.Y2 = 0.505F;
      // 
      // line7
      // 
      this.line7.Height = 0F;
      this.line7.Left = 6.219F;
      this.line7.LineWeight = 1F;
      this.line7.Name = "line7";
      this.line7.Top = 0.505F;
      this.line7.Width = 0.802002F;
      this.line7.X1 = 6.219F;
      this.line7.X2 = 7.021002F;
      this.line7.Y1 = 0.505F;
      this.line7.Y2 = 0.505F;
      // 
      // label1
      // 
      this.label1.Height = 0.2F;
      this.label1.HyperLink = null;
      this.label1.Left = 1.514F;
      this.label1.Name = "label1";
      this.label1.Style = "font-family: Times New Roman; font-weight: bold";
      this.label1.Text = "Number";
      this.label1.Top = 0.33F;
      this.label1.Width = 0.8590002F;
      // 
      // label2
      // 
      this.label2.Height = 0.2F;
      this.label2.HyperLink = null;
      this.label2.Left = 2.413F;
      this.label2.Name = "label2";
      this.label2.Style = "font-family: Times New Roman; font-weight: bold";
      this.label2.Text = "Address";
      this.label2.Top = 0.33F;
      this.label2.Width = 1.797F;
      // 
      // label3
      // 
      this.label3.Height = 0.2F;
      this.label3.HyperLink = null;
      this.label3.Left = 4.251F;
      this.label3.Name = "label3";
      this.label3.Style = "font-family: Times New Roman; font-weight: bold";
      this.label3.Text = "City, State";
      this.label3.Top = 0.33F;
      this.label3.Width = 1.177F;
      // 
      // label4
      // 
      this.label4.Height = 0.2F;
      this.label4.HyperLink = null;
      this.label4.Left = 6.197F;
      this.label4.Name = "label4";
      this.label4.Style = "font-family: Times New Roman; font-weight: bold";
      this.label4.Text = "Evening Phone";
      this.label4.Top = 0.33F;
      this.label4.Width = 0.8340003F;
      // 
      // label5
      // 
      this.label5.Height = 0.2F;
      this.label5.HyperLink = null;
      this.label5.Left = 7.071F;
      this.label5.Name = "label5";
      this.label5.Style = "font-family: Times New Roman; font-weight: bold; text-align: center";
      this.label5.Text = "Age";
      this.label5.Top = 0.33F;
      this.label5.Width = 0.4400007F;
      // 
      // label6
      // 
      this.label6.Height = 0.2F;
      this.label6.HyperLink = null;
      this.label6.Left = 5.471F;
      this.label6.Name = "label6";
      this.label6.Style = "font-family: Times New Roman; font-weight: bold";
      this.label6.Text = "Zip";
      this.label6.Top = 0.33F;
      this.label6.Width = 0.6890008F;
      // 
      // label7
      // 
      this.label7.Height = 0.2F;
      this.label7.HyperLink = null;
      this.label7.Left = 7.561F;
      this.label7.Name = "label7";
      this.label7.Style = "font-family: Times New Roman; font-weight: bold";
      this.label7.Text = "Gender";
      this.label7.Top = 0.33F;
      this.label7.Width = 0.4600005F;
      // 
      // line8
      // 
      this.line8.Height = 1.192093E-07F;
      this.line8.Left = 5.492F;
      this.line8.LineWeight = 1F;
      this.line8.Name = "line8";
      this.line8.Top = 0.505F;
      this.line8.Width = 0.6679997F;
      this.line8.X1 = 5.492F;
      this.line8.X2 = 6.16F;
      this.line8.Y1 = 0.505F;
      this.line8.Y2 = 0.5050001F;
      // 
      // line10
      // 
      this.line10.Height = 0F;
      this.line10.Left = 7.574F;
      this.line10.LineWeight = 1F;
      this.line10.Name = "line10";
      this.line10.Top = 0.505F;
      this.line10.Width = 0.4569907F;
      this.line10.X1 = 7.574F;
      this.line10.X2 = 8.030991F;
      this.line10.Y1 = 0.505F;
      this.line10.Y2 = 0.505F;
      // 
      // line11
      // 
      this.line11.Height = 0F;
      this.line11.Left = 8.097999F;
      this.line11.LineWeight = 1F;
      this.line11.Name = "line11";
      this.line11.Top = 0.505F;
      this.line11.Width = 0.4840031F;
      this.line11.X1 = 8.097999F;
      this.line11.X2 = 8.582002F;
      this.line11.Y1 = 0.505F;
      this.line11.Y2 = 0.505F;
      // 
      // label9
      // 
      this.label9.Height = 0.19F;
      this.label9.HyperLink = null;
      this.label9.Left = 8.705001F;
      this.label9.Name = "label9";
      this.label9.Style = "font-family: Times New Roman; font-weight: bold";
      this.label9.Text = "Membership";
      this.label9.Top = 0.335F;
      this.label9.Width = 0.7999979F;
      // 
      // label10
      // 
      this.label10.Height = 0.19F;
      this.label10.HyperLink = null;
      this.label10.Left = 9.543F;
      this.label10.Name = "label10";
      this.label10.Style = "font-family: Times New Roman; font-weight: bold";
      this.label10.Text = "League";
      this.label10.Top = 0.335F;
      this.label10.Width = 0.4299999F;
      // 
      // line6
      // 
      this.line6.Height = 0F;
      this.line6.Left = 8.705001F;
      this.line6.LineWeight = 1F;
      this.line6.Name = "line6";
      this.line6.Top = 0.498F;
      this.line6.Width = 0.7140007F;
      this.line6.X1 = 8.705001F;
      this.line6.X2 = 9.419002F;
      this.line6.Y1 = 0.498F;
      this.line6.Y2 = 0.498F;
      // 
      // line12
      // 
      this.line12.Height = 0F;
      this.line12.Left = 9.508F;
      this.line12.LineWeight = 1F;
      this.line12.Name = "line12";
      this.line12.Top = 0.496F;
      this.line12.Width = 0.4439993F;
      this.line12.X1 = 9.508F;
      this.line12.X2 = 9.952F;
      this.line12.Y1 = 0.496F;
      this.line12.Y2 = 0.496F;
      // 
      // txtAverageTitel
      // 
      this.txtAverageTitel.Height = 0.492F;
      this.txtAverageTitel.Left = 8.042001F;
      this.txtAverageTitel.Name = "txtAverageTitel";
      this.txtAverageTitel.Style = "font-weight: bold; text-align: center";
      this.txtAverageTitel.Text = "txtAverageTitel";
      this.txtAverageTitel.Top = 0F;
      this.txtAverageTitel.Width = 0.6129999F;
      // 
      // groupFooter1
      // 
      this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label8,
            this.textBox1});
      this.groupFooter1.Height = 0.2604167F;
      this.groupFooter1.Name = "groupFooter1";
      // 
      // label8
      // 
      this.label8.Height = 0.2F;
      this.label8.HyperLink = null;
      this.label8.Left = 0F;
      this.label8.Name = "label8";
      this.label8.Style = "font-family: Times New Roman; font-weight: bold";
      this.label8.Text = "Total people :";
      this.label8.Top = 0.02F;
      this.label8.Width = 0.767F;
      // 
      // textBox1
      // 
      this.textBox1.DataField = "BowlerName";
      this.textBox1.Height = 0.2F;
      this.textBox1.Left = 0.8100001F;
      this.textBox1.Name = "textBox1";
      this.textBox1.Style = "font-family: Arial; font-weight: bold";
      this.textBox1.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
      this.textBox1.SummaryGroup = "groupHeader1";
      this.textBox1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
      this.textBox1.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.PageCount;
      this.textBox1.Text = "txtBowlerName";
      this.textBox1.Top = 0.051F;
      this.textBox1.Width = 0.569F;
      // 
      // reportHeader1
      // 
      this.reportHeader1.Height = 0F;
      this.reportHeader1.Name = "reportHeader1";
      // 
      // reportFooter1
      // 
      this.reportFooter1.Height = 0F;
      this.reportFooter1.Name = "reportFooter1";
      // 
      // FirstYearMembersReport
      // 
      this.MasterReport = false;
      this.PageSettings.Margins.Bottom = 0.25F;
      this.PageSettings.Margins.Left = 0.25F;
      this.PageSettings.Margins.Right = 0.25F;
      this.PageSettings.Margins.Top = 0.25F;
      this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
      this.PageSettings.PaperHeight = 11F;
      this.PageSettings.PaperWidth = 8.5F;
      this.PrintWidth = 10F;
      this.Sections.Add(this.reportHeader1);
      this.Sections.Add(this.pageHeader);
      this.Sections.Add(this.groupHeader1);
      this.Sections.Add(this.detail);
      this.Sections.Add(this.groupFooter1);
      this.Sections.Add(this.pageFooter);
      this.Sections.Add(this.reportFooter1);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norma" +
              "l; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
              "lic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddressL1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerAddressL2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtEveningPhone)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBowlerGender)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPersoneID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtMembershipProductName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtSanctionNo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtHand)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAverageTitel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }


    #endregion
  }
}
