/*
 * Produces the membership verification report for one league session. When the report starts, it
 * records the selection criteria, applies the label or letter output setup, queries unvoided and
 * unvalidated bowler memberships together with the league contact, center and association manager,
 * and binds the resulting DataTable as the data source. The constructor creates the header
 * subreport, league filter and reprint option once; InitializeReport registers them, and the same
 * instances are read again on every start. The designer layout groups rows by OBSessionID:
 * groupHeader4 holds the letter body, groupHeader5 the column headings, and each detail row one
 * bowler. On label stock the rows are first reduced to one per session.
 */
#region System References
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reports.Utilities.LabelStock;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using Page = GrapeCity.ActiveReports.Document.Page;
#endregion

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// ReportPath repeats this class's namespace-qualified name; RootCategory and SortOrder set
    /// where the report is listed.
    /// </summary>
    [ReportInfo(ReportName = "Membership Verification", Title = "Membership Verification",
        RootCategory = "League", ReportCategory = "--",
        ReportPath = "FENROVAN.WinLABS.Reports.MembershipVerificationReport",
        Status = ReportStatus.Ready, SortOrder = 6)]
    public class MembershipVerificationReport : ReportBase
    {
        /// <summary>
        /// One subreport instance serves the whole run. GroupHeader4Format reattaches it and
        /// reloads its data for each session group.
        /// </summary>
        readonly AssociationReportHeaderSubR _associationReportHeaderSubR;
        /// <summary>
        /// Created for session and league selection. It is registered in ReportFilters by
        /// InitializeLeagueFilter and read at report start for both the criteria display and the
        /// WHERE conditions.
        /// </summary>
        readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Registered in ReportOptions. At start it contributes display criteria and WHERE
        /// conditions written against the aliases c, ob and p.
        /// </summary>
        readonly ReprintOption _reprintOption;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader4;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader6;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter6;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        /// <summary>
        /// calBowlerName and calBowlerID are evaluated by the report engine from the selected
        /// Person columns and feed the two text boxes on each detail line.
        /// </summary>
        private GrapeCity.ActiveReports.Data.Field calBowlerName;
        private GrapeCity.ActiveReports.Data.Field calBowlerID;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtcalBowlerName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtcalBowlerID1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;
        private GrapeCity.ActiveReports.Data.Field calCenterNameCertificationNo;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress;
        private GrapeCity.ActiveReports.Data.Field calCenterAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtcalCenterAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtcalCenterAddress11;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrganizedBowlingName;
        private GrapeCity.ActiveReports.Data.Field calOfficeName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtcalOfficeName1;
        private GrapeCity.ActiveReports.Data.Field calOfficerAddress1;
        private GrapeCity.ActiveReports.Data.Field calOfficerAddress2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLineAddress1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLineAddress2;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress1;
        private GrapeCity.ActiveReports.Data.Field calAssociationAddress2;
        private GrapeCity.ActiveReports.Data.Field calAssociationPhone;
        private GrapeCity.ActiveReports.Data.Field calAssociationFax;
        private GrapeCity.ActiveReports.Data.Field calAssociationEmail;
        /// <summary>
        /// subReport2 starts with Report set to null in InitializeComponent, so it renders only
        /// after GroupHeader4Format assigns the header subreport.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtofficerName2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        /// <summary>
        /// SummaryGroup is groupHeader4 with a group-running summary, so the Page X of Y count
        /// restarts for each OBSessionID letter rather than running across the whole output.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportInfo reportInfo1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbFooterDateTime;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;

        /// <summary>
        /// The connection string goes to the header subreport and, through InitializeReport, to
        /// ConnectionString, which LoadData queries. The filter and reprint option are constructed
        /// before InitializeReport because that method configures and registers them.
        /// </summary>
        public MembershipVerificationReport(string connectionString)
        {
            InitializeComponent();
            // ReportStart is wired before filters exist; the handler runs only when the report
            // starts, after InitializeReport below has registered the filter and reprint option.
            ReportStart += MembershipVerificationReportStart;
            _associationReportHeaderSubR = new AssociationReportHeaderSubR(connectionString);
            _leagueFilter = new LeagueFilter(LeagueFilterMode.Session, LeagueFilterMode.League);
            _reprintOption = new ReprintOption(ReprintTabOptions.All);
            InitializeReport(connectionString);
        }

        #region override Method
        /// <summary>
        /// Called from MembershipVerificationReportStart on every start. The page-settings lambda
        /// is not run here; it is handed to the base overload together with the label fields, so
        /// LoadPageSettings takes effect only when that overload invokes it.
        /// </summary>
        public override void SetUpReportByOuputOptions()
        {
            // These are the label fields printed one per line, in this order. The names must match
            // the select aliases in LoadData.
            var labelFieldsList = new List<ColumnField>
            {
                new ColumnField("officerName"),
                new ColumnField("LineAddress1"),
                new ColumnField("LineAddress2"),
                new ColumnField("LeagueCodeColumn", TextAlignment.Center)
            };
            // The label layout uses portrait orientation, Times New Roman and the margins given
            // here. The letter layout itself is set up in InitializeComponent.
            SetUpReportByOuputOptions(
                labelFieldsList,
                () => LoadPageSettings(PageOrientation.Portrait, .27f, SupportedFonts.TimesNewRoman,
                    0.3f));
        }
        #endregion
        #region Event Handler
        /// <summary>
        /// Because this handler runs on each ReportStart, every run recomputes the criteria and
        /// issues a fresh query with the current filter values.
        /// </summary>
        private void MembershipVerificationReportStart(object sender, EventArgs e)
        {
            // The order matters. The selection criteria and output options are set up before
            // LoadData, because LoadData reads OutputOptions.Stock to decide whether to collapse
            // rows.
            GetSelectionCriteriaDisplay();
            SetUpReportByOuputOptions();
            LoadData();
        }
        #endregion
        #region LoadFromDB
        /// <summary>
        /// League criteria are listed first, then reprint criteria. The combined list replaces
        /// ReportOption.SelectionCriteriaDisplayList as a whole rather than adding to it.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            var selectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            selectionCriteriaDisplayList.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());
            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplayList;
        }
        #endregion LoadData
        /// <summary>
        /// Collects SELECT expressions, WHERE conditions, the sort key and GROUP BY columns as
        /// separate lists, hands them to QueryHelper, runs the resulting SQL and binds the result.
        /// </summary>
        private void LoadData()
        {
            // String concatenation with + yields NULL when any part is NULL. For example, a
            // center with no YearBookAbbrev gets a NULL CenterName. LeagueCodeColumn handles a
            // NULL center abbreviation, and ISNULL keeps a NULL middle initial or Address2 from
            // blanking the contact's name and address.
            var selectFieldList = new List<string>
                                {
                                    "ob.ID",
                                    "s.ID AS OBSessionID",
                                    "ob.Name + ' (' + CONVERT(varchar(10), s.SanctionNo) + ')' AS OrganizedBowlingName",
									"p.NationalIDPrefix",
									"p.NationalIDSuffix",
									"p.LastName AS PersonLastName",
									"p.FirstName AS PersonFristName",
									"p.MiddleInit AS PersonMiddleInit",
									"c.Name +'  ('+convert(varchar(10), c.CertificationNo) +')      ('+c.YearBookAbbrev+s.YearbookAbbrev+')' AS CenterName", 
									"c.Address1 AS CenterAddress1", 
									"c.Address2 AS CenterAddress2",
									"c.City AS CenterCity",
									"c.State AS CenterState",
									"c.Zip AS CenterZip",
									"c.CertificationNo",
                                    "s.ID AS OBSessionID",
                                    "vw_LeagueMixType.FirstName + ' ' + ISNULL(vw_LeagueMixType.MiddleInit + '. ', '') + vw_LeagueMixType.LastName + ',Contact' AS officerName",
                                    "'Dear ' + vw_LeagueMixType.FirstName + ' ' + ISNULL(vw_LeagueMixType.MiddleInit + '. ', '') + vw_LeagueMixType.LastName AS officerName2",
                                    "vw_LeagueMixType.Address1 + ' ' + ISNULL(vw_LeagueMixType.Address2, '') AS LineAddress1",
                                    "vw_LeagueMixType.City + ', ' + vw_LeagueMixType.State + ', ' + vw_LeagueMixType.Zip AS LineAddress2",
                                    "case when C.YearBookAbbrev is null then s.YearBookAbbrev else C.YearBookAbbrev + s.YearBookAbbrev end LeagueCodeColumn",
                                    "AssociationManger.PersonName",
                                };

            // Only unvoided, unvalidated memberships whose product requires validation and which
            // are still good through today are listed. Bowlers with suspension type 'B' or any
            // deceased date are excluded, and a blank DeceasedDate counts as not deceased.
            var whereFilterConditionList = new List<string>
            {
                "(bm.Voided = 0)",
                "(bm.Validated = 0)",
                "(mp.ValidationRequired <> 0)",
                "(bm.GoodThrough >= CAST(GETDATE() AS DATE))",
                "(p.SuspensionType <> 'B')",
                "(p.DeceasedDate = '' OR p.DeceasedDate IS NULL)"
            };
            // League and reprint filters are appended after the fixed conditions. The reprint
            // filter receives the aliases c, ob and p, so those aliases must stay as they are in
            // the FROM clause.
            whereFilterConditionList.AddRange(_leagueFilter.GetFilterList(true));
            whereFilterConditionList.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            // ORDER BY takes ReportOption.SortOption.Key as its only entry. LoadSortOptions offers
            // just "c.Name, ob.Name", so rows arrive sorted by center and then league.
            var sortOptionsList = new List<string> { ReportOption.SortOption.Key };
            // Every non-aggregated selected column must appear here. s.SanctionNo,
            // c.YearBookAbbrev and s.YearbookAbbrev are listed because the concatenated select
            // expressions use them. Adding a column to the select list without adding it here
            // makes the query fail.
            var groupByList = new List<string>
            {
                "ob.ID",
                "s.ID",
                "ob.Name",           
				"p.NationalIDPrefix",
				"p.NationalIDSuffix",
				"p.LastName",
				"p.FirstName",
				"p.MiddleInit",
				"c.name",
				"c.Address1", 
				"c.Address2",
				"c.City",
				"c.State",
				"c.Zip",
				"c.CertificationNo",
				"s.ID",
                "vw_LeagueMixType.FirstName",
                "vw_LeagueMixType.MiddleInit",
                "vw_LeagueMixType.LastName",
                "AssociationManger.PersonName",
                "vw_LeagueMixType.Address1",
                "vw_LeagueMixType.Address2",
                "vw_LeagueMixType.City",
                "vw_LeagueMixType.State",
                "vw_LeagueMixType.Zip",
                "s.SanctionNo",
                "c.YearBookAbbrev",
                "s.YearbookAbbrev",
            };
            // The nested INNER JOIN ... ON chain binds from the innermost join outward, so each
            // trailing ON clause belongs to an earlier join. Reorder the tables only together with
            // their ON clauses.
            var fromTable = @"FROM OrganizedBowling  as ob INNER JOIN
                         Person as p INNER JOIN
                         MembershipProduct as mp INNER JOIN
                         OBSession as s LEFT OUTER JOIN
                         Center as c ON s.CenterID = c.ID INNER JOIN
                         BowlerMembership as bm ON bm.OBSessionID = s.ID AND s.Season = bm.Season AND 
                         s.BowlingYear = bm.BowlingYear ON mp.ID = bm.MembershipProductID ON 
                         p.ID = bm.PersonID ON ob.ID = s.OrganizedBowlingID
						 inner join vw_LeagueMixType on vw_LeagueMixType.ID = s.ID
						 
						 inner join (select  Person.FirstName +' '+ISNULL(Person.MiddleInit +'. ', '')+ Person.LastName "
			 +@"   as PersonName  from  LocalAssociationOfficial inner join Person on  Person.ID = LocalAssociationOfficial.PersonID
						 where LocalAssociationOfficial.Role = 'K' and  LocalAssociationOfficial.GoodThroughDate > CAST(GETDATE() AS DATE)) as AssociationManger  on ob.ID > 0";
           
            // The AssociationManger subquery is joined ON ob.ID > 0, which pairs every row with
            // every role 'K' official whose GoodThroughDate is after today. With two such
            // officials, each bowler row comes back twice and differs only in PersonName. With
            // none, the inner join returns no rows. Because the query has no aggregates, the GROUP
            // BY works like DISTINCT and merges rows that are equal in every grouped column.
            QueryHelper.Load(selectFieldList, fromTable, whereFilterConditionList, sortOptionsList, groupByList);

            // GETDATE() is evaluated by the database server when this query runs, so the
            // GoodThrough and official cutoffs follow the server's date, not the client's.
            DataTable data = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // On label stock, DataSource is replaced by the de-duplicated table. In letter mode
            // every bowler row is kept so the detail band lists them all.
            DataSource = GetLeagueContactRowTableWhenLabelStock(OutputOptions, data);
        }
        /// <summary>
        /// Returns either the original table or a new table holding copies of the kept rows, with
        /// the same columns. For example, label-stock rows with OBSessionID 7, 7, 9 in that order
        /// become two rows: the first row for 7 and the row for 9. Because the query sorts by
        /// center and league name, the row kept for a session is whichever bowler came first in
        /// that order.
        /// </summary>
        private DataTable GetLeagueContactRowTableWhenLabelStock(OutputOption outputOptions, DataTable dto)
        {
            // The check reads the OutputOptions property, not the outputOptions argument, so
            // whatever is passed in has no effect on the result.
            if (OutputOptions.Stock.IsLabelStock && dto.Rows.Count > 0)
            {
                // On label stock only the first row per OBSessionID is kept, so each league yields
                // one label instead of one per bowler. The field is read as Int64, so OBSessionID
                // must come back as a bigint column or Field<Int64> throws. An empty table is
                // returned as is because CopyToDataTable throws when there are no rows.
                return dto.AsEnumerable().GroupBy(x => x.Field<Int64>("OBSessionID")).Select(g => g.First())
                    .CopyToDataTable();
            }
            // Letter output reaches this line with several rows per session, and groupHeader4 then
            // groups them by OBSessionID.
            return dto;
        }

        #region LoadLayout
        /// <summary>
        /// Runs once from the constructor. ConnectionString is set first so that later queries can
        /// use it, then the report and sort options and the odd-row shading, and finally the league
        /// filter and reprint option are registered.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
            InitializeLeagueFilter();
            InitializeReprintOptions();
        }
        #endregion
        #region initialize
        /// <summary>
        /// Of the switches set here, only the edit-note button ends up visible and enabled, with
        /// notes entered through an HTML area. Association name, selection criteria and sort order
        /// are all left disabled and hidden.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = true;
            ReportOption.ShowSelectionCriteria = true;
            ReportOption.EnableAssociationName = false;
            ReportOption.ShowAssociationName = false;
            // These settings override the Enable/Show selection-criteria values set above, so
            // selection criteria end up disabled and hidden.
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.VisibleEditNoteButton = true;
            ReportOption.EnableEditNoteButton = true;
            ReportOption.EditNoteType = ReportEditNoteType.HTMLEnterArea;
        }

        /// <summary>
        /// The first string is the ORDER BY text and the second is the label shown for the choice.
        /// With sort order disabled and hidden in LoadReportOptions, this list holds the only
        /// choice.
        /// </summary>
        private void LoadSortOptions()
        {
            // The key is used verbatim as the ORDER BY text. It sorts by center, then league.
            // Grouping by OBSessionID depends on rows for one session staying adjacent.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("c.Name, ob.Name", "Center, League Name")
                };
        }

        /// <summary>
        /// Configures the filter before it is added to ReportFilters. Its settings shape both the
        /// criteria display and the WHERE list that LoadData builds at report start.
        /// </summary>
        private void InitializeLeagueFilter()
        {
            // The report is limited to a single league, and the option to include labels not yet
            // printed is turned on.
            _leagueFilter.UseSingleLeague = true;
            // The four Show options and the game-format option are switched off; only
            // single-league selection and the labels-not-printed switch stay active.
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowIncludeNonZeroBalances = false;
            _leagueFilter.EnableGameFormat = false;
            _leagueFilter.EnableLablesNotPrinted = true;
            _leagueFilter.IncludeLablesNotPrinted = true;
            ReportFilters.Add(_leagueFilter);
        }

        /// <summary>
        /// The reprint option goes into ReportOptions rather than ReportFilters, yet LoadData still
        /// reads its filter list for the WHERE clause.
        /// </summary>
        private void InitializeReprintOptions()
        {
            ReportOptions.Add(_reprintOption);
        }



        #endregion

        #region event handler
        /// <summary>
        /// The association header subreport is reassigned and reloaded each time a league group
        /// starts, so every letter carries its own header.
        /// </summary>
        private void GroupHeader4Format(object sender, EventArgs e)
        {
            // The same instance is attached for every group. LoadData then refreshes the
            // subreport's data before this header's contents are laid out.
            subReport2.Report = _associationReportHeaderSubR;
            _associationReportHeaderSubR.LoadData();
        }

        /// <summary>
        /// The format string gives a 12-hour time with an AM/PM designator. Because no culture is
        /// passed, the month abbreviation follows the current culture.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // The footer time is taken at format time, so pages in one run can show different
            // minutes.
            tbFooterDateTime.Text = DateTime.Now.ToString("MMM dd yyyy hh:mm tt");
        }
        #endregion

        /// <summary>
        /// Adds nothing to the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for letter output: it creates the sections and controls and binds text
        /// boxes either to query columns or to calculated fields. Sections are added in nesting
        /// order: report header, page header, groupHeader1 to 6, detail, groupFooter6 to 1, page
        /// footer, report footer. Each header pairs with the footer at the same depth. groupHeader1
        /// and groupHeader4 are the only group headers with a DataField, so each OBSessionID group
        /// nests inside groupHeader1's grouping. The OleDB data source set here is replaced by the
        /// DataTable that LoadData assigns.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipVerificationReport));
            GrapeCity.ActiveReports.Data.OleDBDataSource oleDBDataSource1 = new GrapeCity.ActiveReports.Data.OleDBDataSource();
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtcalBowlerName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtcalBowlerID1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.reportInfo1 = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.tbFooterDateTime = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader3 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader4 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtcalCenterAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtcalCenterAddress11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOrganizedBowlingName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtcalOfficeName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLineAddress1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLineAddress2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtofficerName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader6 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter6 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.calBowlerName = new GrapeCity.ActiveReports.Data.Field();
            this.calBowlerID = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterNameCertificationNo = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress = new GrapeCity.ActiveReports.Data.Field();
            this.calCenterAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficeName = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calOfficerAddress2 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress1 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationAddress2 = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationPhone = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationFax = new GrapeCity.ActiveReports.Data.Field();
            this.calAssociationEmail = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalBowlerName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalBowlerID1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalCenterAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalCenterAddress11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizedBowlingName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalOfficeName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineAddress1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineAddress2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtofficerName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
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
            this.txtcalBowlerName1,
            this.txtcalBowlerID1,
            this.line7,
            this.line8});
            this.detail.Height = 0.35625F;
            this.detail.Name = "detail";
            // 
            // txtcalBowlerName1
            // 
            this.txtcalBowlerName1.DataField = "calBowlerName";
            this.txtcalBowlerName1.Height = 0.2F;
            this.txtcalBowlerName1.Left = 0.305F;
            this.txtcalBowlerName1.Name = "txtcalBowlerName1";
            this.txtcalBowlerName1.Text = "txtcalBowlerName1";
            this.txtcalBowlerName1.Top = 0.08000001F;
            this.txtcalBowlerName1.Width = 1.881F;
            // 
            // txtcalBowlerID1
            // 
            this.txtcalBowlerID1.DataField = "calBowlerID";
            this.txtcalBowlerID1.Height = 0.2F;
            this.txtcalBowlerID1.Left = 2.517F;
            this.txtcalBowlerID1.Name = "txtcalBowlerID1";
            this.txtcalBowlerID1.Text = "txtcalBowlerID1";
            this.txtcalBowlerID1.Top = 0.09F;
            this.txtcalBowlerID1.Width = 1F;
            // 
            // line7
            // 
            this.line7.Height = 0F;
            this.line7.Left = 3.894F;
            this.line7.LineWeight = 2F;
            this.line7.Name = "line7";
            this.line7.Top = 0.26F;
            this.line7.Width = 1.613001F;
            this.line7.X1 = 3.894F;
            this.line7.X2 = 5.507001F;
            this.line7.Y1 = 0.26F;
            this.line7.Y2 = 0.26F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 5.653F;
            this.line8.LineWeight = 2F;
            this.line8.Name = "line8";
            this.line8.Top = 0.26F;
            this.line8.Width = 1.899001F;
            this.line8.X1 = 5.653F;
            this.line8.X2 = 7.552001F;
            this.line8.Y1 = 0.26F;
            this.line8.Y2 = 0.26F;
            // 
            // pageFooter
            // 
            this.pageFooter.CanShrink = true;
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.reportInfo1,
            this.tbFooterDateTime,
            this.label5});
            this.pageFooter.Height = 0.5729166F;
            this.pageFooter.Name = "pageFooter";
            this.pageFooter.Format += new System.EventHandler(this.pageFooter_Format);
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.053F;
            this.line1.Width = 10.5F;
            this.line1.X1 = 0F;
            this.line1.X2 = 10.5F;
            this.line1.Y1 = 0.053F;
            this.line1.Y2 = 0.053F;
            // 
            // reportInfo1
            // 
            this.reportInfo1.FormatString = "Page {PageNumber} of {PageCount}";
            this.reportInfo1.Height = 0.198F;
            this.reportInfo1.Left = 5.605F;
            this.reportInfo1.Name = "reportInfo1";
            this.reportInfo1.Style = "text-align: right";
            this.reportInfo1.SummaryGroup = "groupHeader4";
            this.reportInfo1.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.reportInfo1.Top = 0.113F;
            this.reportInfo1.Width = 2.328F;
            // 
            // tbFooterDateTime
            // 
            this.tbFooterDateTime.Height = 0.198F;
            this.tbFooterDateTime.Left = 0.118F;
            this.tbFooterDateTime.Name = "tbFooterDateTime";
            this.tbFooterDateTime.Style = "text-align: center";
            this.tbFooterDateTime.Text = "tbFooterDateTime";
            this.tbFooterDateTime.Top = 0.113F;
            this.tbFooterDateTime.Width = 7.765F;
            // 
            // label5
            // 
            this.label5.Height = 0.1999999F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.118F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Arial Narrow; font-size: 9.75pt; font-weight: normal";
            this.label5.Text = "Membership Verification";
            this.label5.Top = 0.113F;
            this.label5.Width = 2.281F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.DataField = "CenterId";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.groupHeader1.Height = 0F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            this.groupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;
            // 
            // reportHeader1
            // 
            this.reportHeader1.Height = 0F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Height = 0.1145833F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Height = 0F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupHeader3
            // 
            this.groupHeader3.Height = 0F;
            this.groupHeader3.Name = "groupHeader3";
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // groupHeader4
            // 
            this.groupHeader4.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelName,
            this.line6,
            this.txtCenterName,
            this.txtcalCenterAddress1,
            this.txtcalCenterAddress11,
            this.txtOrganizedBowlingName,
            this.txtcalOfficeName1,
            this.txtLineAddress1,
            this.txtLineAddress2,
            this.subReport2,
            this.txtPersonName,
            this.txtofficerName2,
            this.line9,
            this.line12,
            this.line10});
            this.groupHeader4.DataField = "OBSessionID";
            this.groupHeader4.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader4.Height = 5.729167F;
            this.groupHeader4.Name = "groupHeader4";
            this.groupHeader4.Format += new System.EventHandler(this.GroupHeader4Format);
            // 
            // labelName
            // 
            this.labelName.Height = 2.095001F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0.307F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal";
            this.labelName.Text = resources.GetString("labelName.Text");
            this.labelName.Top = 3.09F;
            this.labelName.Width = 7.245F;
            // 
            // line6
            // 
            this.line6.Height = 0.000416398F;
            this.line6.Left = 0.3045833F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.8415837F;
            this.line6.Width = 7.510418F;
            this.line6.X1 = 7.815001F;
            this.line6.X2 = 0.3045833F;
            this.line6.Y1 = 0.8420001F;
            this.line6.Y2 = 0.8415837F;
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 5.227F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 1.689F;
            this.txtCenterName.Width = 2.525F;
            // 
            // txtcalCenterAddress1
            // 
            this.txtcalCenterAddress1.DataField = "calCenterAddress";
            this.txtcalCenterAddress1.Height = 0.2F;
            this.txtcalCenterAddress1.Left = 5.227F;
            this.txtcalCenterAddress1.Name = "txtcalCenterAddress1";
            this.txtcalCenterAddress1.Text = "txtcalCenterAddress1";
            this.txtcalCenterAddress1.Top = 1.889F;
            this.txtcalCenterAddress1.Width = 2.523F;
            // 
            // txtcalCenterAddress11
            // 
            this.txtcalCenterAddress11.DataField = "calCenterAddress1";
            this.txtcalCenterAddress11.Height = 0.2F;
            this.txtcalCenterAddress11.Left = 5.227F;
            this.txtcalCenterAddress11.Name = "txtcalCenterAddress11";
            this.txtcalCenterAddress11.Text = "txtcalCenterAddress11";
            this.txtcalCenterAddress11.Top = 2.089F;
            this.txtcalCenterAddress11.Width = 2.523F;
            // 
            // txtOrganizedBowlingName
            // 
            this.txtOrganizedBowlingName.DataField = "OrganizedBowlingName";
            this.txtOrganizedBowlingName.Height = 0.2F;
            this.txtOrganizedBowlingName.Left = 0.757F;
            this.txtOrganizedBowlingName.Name = "txtOrganizedBowlingName";
            this.txtOrganizedBowlingName.Text = "txtOrganizedBowlingName";
            this.txtOrganizedBowlingName.Top = 1.889F;
            this.txtOrganizedBowlingName.Width = 2.229F;
            // 
            // txtcalOfficeName1
            // 
            this.txtcalOfficeName1.DataField = "officerName";
            this.txtcalOfficeName1.Height = 0.2F;
            this.txtcalOfficeName1.Left = 0.757F;
            this.txtcalOfficeName1.Name = "txtcalOfficeName1";
            this.txtcalOfficeName1.Text = "txtcalOfficeName1";
            this.txtcalOfficeName1.Top = 1.689F;
            this.txtcalOfficeName1.Width = 2.229F;
            // 
            // txtLineAddress1
            // 
            this.txtLineAddress1.DataField = "LineAddress1";
            this.txtLineAddress1.Height = 0.2F;
            this.txtLineAddress1.Left = 0.757F;
            this.txtLineAddress1.Name = "txtLineAddress1";
            this.txtLineAddress1.Text = "txtLineAddress1";
            this.txtLineAddress1.Top = 2.089F;
            this.txtLineAddress1.Width = 2.229F;
            // 
            // txtLineAddress2
            // 
            this.txtLineAddress2.DataField = "LineAddress2";
            this.txtLineAddress2.Height = 0.2F;
            this.txtLineAddress2.Left = 0.757F;
            this.txtLineAddress2.Name = "txtLineAddress2";
            this.txtLineAddress2.Text = "txtLineAddress2";
            this.txtLineAddress2.Top = 2.289F;
            this.txtLineAddress2.Width = 2.229F;
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 0.4583333F;
            this.subReport2.Left = 0.016F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport1";
            this.subReport2.Top = 0.123F;
            this.subReport2.Width = 7.967F;
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0.307F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 5.212018F;
            this.txtPersonName.Width = 1.76F;
            // 
            // txtofficerName2
            // 
            this.txtofficerName2.DataField = "officerName2";
            this.txtofficerName2.Height = 0.2F;
            this.txtofficerName2.Left = 0.307F;
            this.txtofficerName2.Name = "txtofficerName2";
            this.txtofficerName2.Style = "font-size: 9.75pt";
            this.txtofficerName2.Text = "txtofficerName2";
            this.txtofficerName2.Top = 2.802F;
            this.txtofficerName2.Width = 2.166F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 5.605167F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 4.030001F;
            this.line9.Width = 0.7258329F;
            this.line9.X1 = 6.331F;
            this.line9.X2 = 5.605167F;
            this.line9.Y1 = 4.030001F;
            this.line9.Y2 = 4.030001F;
            // 
            // line12
            // 
            this.line12.Height = 0F;
            this.line12.Left = 0.2871661F;
            this.line12.LineWeight = 1F;
            this.line12.Name = "line12";
            this.line12.Top = 4.191005F;
            this.line12.Width = 0.6958339F;
            this.line12.X1 = 0.983F;
            this.line12.X2 = 0.2871661F;
            this.line12.Y1 = 4.191005F;
            this.line12.Y2 = 4.191005F;
            // 
            // line10
            // 
            this.line10.Height = 0F;
            this.line10.Left = 0.2771671F;
            this.line10.LineWeight = 1F;
            this.line10.Name = "line10";
            this.line10.Top = 3.007F;
            this.line10.Width = 0.565833F;
            this.line10.X1 = 0.8430001F;
            this.line10.X2 = 0.2771671F;
            this.line10.Y1 = 3.007F;
            this.line10.Y2 = 3.007F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // groupHeader5
            // 
            this.groupHeader5.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label2,
            this.label3,
            this.label4,
            this.line2,
            this.line3,
            this.line4,
            this.line5});
            this.groupHeader5.Height = 0.3868334F;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // label1
            // 
            this.label1.Height = 0.1999999F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.305F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Times New Roman; font-weight: bold";
            this.label1.Text = "Bowler Name\r\n";
            this.label1.Top = 0.12F;
            this.label1.Width = 1.881F;
            // 
            // label2
            // 
            this.label2.Height = 0.1999999F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.517F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-weight: bold";
            this.label2.Text = "Bowler ID\r\n";
            this.label2.Top = 0.12F;
            this.label2.Width = 1F;
            // 
            // label3
            // 
            this.label3.Height = 0.1999999F;
            this.label3.HyperLink = null;
            this.label3.Left = 3.894F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-weight: bold";
            this.label3.Text = "Other Association Name";
            this.label3.Top = 0.12F;
            this.label3.Width = 1.538F;
            // 
            // label4
            // 
            this.label4.Height = 0.1999999F;
            this.label4.HyperLink = null;
            this.label4.Left = 5.773F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-weight: bold";
            this.label4.Text = "Bowler ID (Other Association)\r\n";
            this.label4.Top = 0.12F;
            this.label4.Width = 1.777F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 5.653F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.32F;
            this.line2.Width = 1.899F;
            this.line2.X1 = 5.653F;
            this.line2.X2 = 7.552F;
            this.line2.Y1 = 0.32F;
            this.line2.Y2 = 0.32F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 3.894F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.32F;
            this.line3.Width = 1.613F;
            this.line3.X1 = 3.894F;
            this.line3.X2 = 5.507F;
            this.line3.Y1 = 0.32F;
            this.line3.Y2 = 0.32F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 2.517F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.32F;
            this.line4.Width = 1.067F;
            this.line4.X1 = 2.517F;
            this.line4.X2 = 3.584F;
            this.line4.Y1 = 0.32F;
            this.line4.Y2 = 0.32F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.302F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.32F;
            this.line5.Width = 1.884F;
            this.line5.X1 = 0.302F;
            this.line5.X2 = 2.186F;
            this.line5.Y1 = 0.32F;
            this.line5.Y2 = 0.32F;
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // groupHeader6
            // 
            this.groupHeader6.Height = 0F;
            this.groupHeader6.Name = "groupHeader6";
            // 
            // groupFooter6
            // 
            this.groupFooter6.Height = 0F;
            this.groupFooter6.Name = "groupFooter6";
            // 
            // calBowlerName
            // 
            this.calBowlerName.DefaultValue = null;
            this.calBowlerName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calBowlerName.Formula = " PersonFristName+\" \"+PersonMiddleInit+\" \"+PersonLastName";
            this.calBowlerName.Name = "calBowlerName";
            this.calBowlerName.Tag = null;
            // 
            // calBowlerID
            // 
            this.calBowlerID.DefaultValue = null;
            this.calBowlerID.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calBowlerID.Formula = "NationalIDPrefix+\"-\"+NationalIDSuffix";
            this.calBowlerID.Name = "calBowlerID";
            this.calBowlerID.Tag = null;
            // 
            // calCenterNameCertificationNo
            // 
            this.calCenterNameCertificationNo.DefaultValue = null;
            this.calCenterNameCertificationNo.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterNameCertificationNo.Formula = "CenterName+\"(\"+CertificationNo+\")\"";
            this.calCenterNameCertificationNo.Name = "calCenterNameCertificationNo";
            this.calCenterNameCertificationNo.Tag = null;
            // 
            // calCenterAddress
            // 
            this.calCenterAddress.DefaultValue = null;
            this.calCenterAddress.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress.Formula = "CenterAddress1+\" \"+CenterAddress2";
            this.calCenterAddress.Name = "calCenterAddress";
            this.calCenterAddress.Tag = null;
            // 
            // calCenterAddress1
            // 
            this.calCenterAddress1.DefaultValue = null;
            this.calCenterAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calCenterAddress1.Formula = "CenterCity+\",\"+CenterState+\" \"+CenterZip";
            this.calCenterAddress1.Name = "calCenterAddress1";
            this.calCenterAddress1.Tag = null;
            // 
            // calOfficeName
            // 
            this.calOfficeName.DefaultValue = null;
            this.calOfficeName.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficeName.Formula = "OfficerLastName+\", \"+OfficerMiddleInit+\" \"+OfficerLastName";
            this.calOfficeName.Name = "calOfficeName";
            this.calOfficeName.Tag = null;
            // 
            // calOfficerAddress1
            // 
            this.calOfficerAddress1.DefaultValue = null;
            this.calOfficerAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerAddress1.Formula = "OfficerAddress1+\" \"+OfficerAddress2";
            this.calOfficerAddress1.Name = "calOfficerAddress1";
            this.calOfficerAddress1.Tag = null;
            // 
            // calOfficerAddress2
            // 
            this.calOfficerAddress2.DefaultValue = null;
            this.calOfficerAddress2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calOfficerAddress2.Formula = "OfficerCity+\", \"+OfficerCity+\" \"+OfficerCountry+\" \"+OfficerZip";
            this.calOfficerAddress2.Name = "calOfficerAddress2";
            this.calOfficerAddress2.Tag = null;
            // 
            // calAssociationAddress1
            // 
            this.calAssociationAddress1.DefaultValue = null;
            this.calAssociationAddress1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress1.Formula = "AssociationAddress1+\" \"+AssociationAddress2";
            this.calAssociationAddress1.Name = "calAssociationAddress1";
            this.calAssociationAddress1.Tag = null;
            // 
            // calAssociationAddress2
            // 
            this.calAssociationAddress2.DefaultValue = null;
            this.calAssociationAddress2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationAddress2.Formula = "AssociationCity+\", \"+AssociationState+\" \"+AssociationZip";
            this.calAssociationAddress2.Name = "calAssociationAddress2";
            this.calAssociationAddress2.Tag = null;
            // 
            // calAssociationPhone
            // 
            this.calAssociationPhone.DefaultValue = null;
            this.calAssociationPhone.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationPhone.Formula = "\"Phone: \"+AssociationPhone";
            this.calAssociationPhone.Name = "calAssociationPhone";
            this.calAssociationPhone.Tag = null;
            // 
            // calAssociationFax
            // 
            this.calAssociationFax.DefaultValue = null;
            this.calAssociationFax.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationFax.Formula = "\"Fax: \"+AssociationFax";
            this.calAssociationFax.Name = "calAssociationFax";
            this.calAssociationFax.Tag = null;
            // 
            // calAssociationEmail
            // 
            this.calAssociationEmail.DefaultValue = null;
            this.calAssociationEmail.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.calAssociationEmail.Formula = "\"Email: \"+AssociationEmail";
            this.calAssociationEmail.Name = "calAssociationEmail";
            this.calAssociationEmail.Tag = null;
            // 
            // MembershipVerificationReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.calBowlerName);
            this.CalculatedFields.Add(this.calBowlerID);
            this.CalculatedFields.Add(this.calCenterNameCertificationNo);
            this.CalculatedFields.Add(this.calCenterAddress);
            this.CalculatedFields.Add(this.calCenterAddress1);
            this.CalculatedFields.Add(this.calOfficeName);
            this.CalculatedFields.Add(this.calOfficerAddress1);
            this.CalculatedFields.Add(this.calOfficerAddress2);
            this.CalculatedFields.Add(this.calAssociationAddress1);
            this.CalculatedFields.Add(this.calAssociationAddress2);
            this.CalculatedFields.Add(this.calAssociationPhone);
            this.CalculatedFields.Add(this.calAssociationFax);
            this.CalculatedFields.Add(this.calAssociationEmail);
            oleDBDataSource1.ConnectionString = "";
            oleDBDataSource1.SQL = "Select * from";
            this.DataSource = oleDBDataSource1;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupHeader3);
            this.Sections.Add(this.groupHeader4);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.groupHeader6);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter6);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtcalBowlerName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalBowlerID1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportInfo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFooterDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalCenterAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalCenterAddress11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizedBowlingName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtcalOfficeName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineAddress1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLineAddress2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtofficerName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
