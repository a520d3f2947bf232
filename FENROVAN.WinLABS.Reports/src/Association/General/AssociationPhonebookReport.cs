/*
 * Builds a landscape phonebook of league sessions, grouped by bowling center and league, listing
 * each center's owner and manager and each session's officers with phones and addresses. The
 * constructor creates the nested sub-report and stores the connection string, report options and
 * the one sort option. At report start it applies page settings and the header, resets the cached
 * names, then builds one SQL query and loads its result into DataSource. As rows are fetched, the
 * current row's owner and manager names are cached so those two group headers can hide themselves
 * when a name is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    /// <summary>
    /// Summary description for AssociationPhonebookReport
    /// </summary>
    [ReportInfo(
        RootCategory = "Association",
        ReportCategory = "General",
        ReportName = "Association Phonebook",
        ReportPath = "FENROVAN.WinLABS.Reports.Association.General.AssociationPhonebookReport",
        Title = "Association Phonebook",
        SortOrder = 1,
        Status = ReportStatus.Released
    )]
    public class AssociationPhonebookReport : ReportBase
    {
        #region Initialization
        /// <summary>
        /// Created once in the constructor with the same connection string and then reused: each
        /// time the outer group header formats, it is attached to subReport2 and reloaded.
        /// </summary>
        private readonly AssociationPhonebookSubR _bowlerMembershipsReport;
        /// <summary>
        /// Order matters here. LoadData runs later at ReportStart and reads ConnectionString and
        /// ReportOption.SortOption, both of which InitializeReport sets, so that call must finish
        /// before rendering begins.
        /// </summary>
        public AssociationPhonebookReport(string connectionString)
        {
            InitializeComponent();
            ReportStart += new EventHandler(AssociationPhonebookReportStart);
            _bowlerMembershipsReport = new AssociationPhonebookSubR(connectionString);
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Runs when rendering begins, so the query uses whichever sort option is selected at that
        /// moment rather than at construction.
        /// </summary>
        private void AssociationPhonebookReportStart(object sender, EventArgs e)
        {
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25F, Entities.SupportedFonts.TimesNewRoman);

            LoadHeader(reportHeader1);
            // Clears the cached names so a second run does not start with the previous run's last
            // owner and manager.
            InitializeLocalVariables();
            LoadData();
        }

        /// <summary>
        /// Formats every display string in SQL, so the text boxes only bind aliases. Each full-name
        /// CASE picks the fullest form whose parts are non-empty; a NULL part fails its comparison
        /// and counts as missing. FirstName 'Ann', MiddleInit 'B', LastName 'Cole', Lineage 'Jr'
        /// gives 'Ann B. Cole, Jr'; with Lineage '' it gives 'Ann B. Cole'; with only LastName it
        /// gives 'Cole'; with no parts it gives NULL. A phone becomes 'Eve:' or 'Day:' plus the
        /// number, or '' when it is blank after trimming.
        /// </summary>
        private void LoadData()
        {
            // select columns
            var selectColumns = new List<string>
            {
                "OBSession.ID as LeaguegID",
                "case when OrganizedBowling.Name is not null then OrganizedBowling.Name end + case when OBSession.SanctionNo >0 then ' ('+convert(varchar(10),OBSession.SanctionNo) +')'else '' end  as  LeaguegName",
                "Center.Id as CenterID",
                "case when Center.Name is not null then Center.Name end + case when Center.CertificationNo >0 then ' ('+convert(varchar(10),Center.CertificationNo) +')'else '' end  as  CenterName",
                "Case when Center.Phone is not null then 'Phone:'+ Center.Phone end as  CenterPhone",
                "CASE WHEN Center.Address1 IS NOT NULL then Center.Address1 +' '+ISNULL(Center.Address2,'') end as CenterAddressL1",
                "CASE WHEN Center.City IS NOT NULL then Center.City +' '+ISNULL(Center.State,'')+' '+ISNULL(CONVERT(varchar(8),Center.Zip),'') end as CenterAddressL2",
                "CASE WHEN CenterOwnerPerson.FirstName <> '' AND CenterOwnerPerson.MiddleInit <> '' AND CenterOwnerPerson.LastName <> '' AND CenterOwnerPerson.Lineage <> '' THEN CONCAT(CenterOwnerPerson.FirstName, ' ',  CenterOwnerPerson.MiddleInit, '. ', CenterOwnerPerson.LastName, ', ', CenterOwnerPerson.Lineage) WHEN CenterOwnerPerson.FirstName <> '' AND CenterOwnerPerson.MiddleInit <> '' AND CenterOwnerPerson.LastName <> '' THEN CONCAT(CenterOwnerPerson.FirstName, ' ',  CenterOwnerPerson.MiddleInit, '. ', CenterOwnerPerson.LastName) WHEN CenterOwnerPerson.FirstName <> '' AND CenterOwnerPerson.LastName <> '' AND CenterOwnerPerson.Lineage <> '' THEN CONCAT(CenterOwnerPerson.FirstName, ' ',  CenterOwnerPerson.LastName, ', ', CenterOwnerPerson.Lineage) WHEN CenterOwnerPerson.FirstName <> '' AND CenterOwnerPerson.LastName <> '' THEN CONCAT(CenterOwnerPerson.FirstName, ' ', CenterOwnerPerson.LastName) WHEN CenterOwnerPerson.LastName <> '' THEN CenterOwnerPerson.LastName WHEN CenterOwnerPerson.FirstName <> '' THEN CenterOwnerPerson.FirstName END  as PersonOFullname",
                "CASE WHEN CenterOwnerPerson.EveningPhone IS NOT NULL AND len(RTRIM(LTRIM(CenterOwnerPerson.EveningPhone))) > 0 THEN 'Eve:' + CenterOwnerPerson.EveningPhone ELSE '' END AS OfficerOEvePhone",
                "CASE WHEN CenterOwnerPerson.DaytimePhone IS NOT NULL AND len(RTRIM(LTRIM(CenterOwnerPerson.DaytimePhone))) > 0 THEN 'Day:' + CenterOwnerPerson.DaytimePhone ELSE '' END AS OfficerODayPhone",
                "CASE WHEN CenterOwnerPerson.Address1 IS NOT NULL then CenterOwnerPerson.Address1 +' '+ISNULL(CenterOwnerPerson.Address2,'') end as OfficerOAddressL1",
                "CASE WHEN CenterOwnerPerson.City IS NOT NULL then CenterOwnerPerson.City +' '+ISNULL(CenterOwnerPerson.State,'')+' '+ISNULL(CONVERT(varchar(8),CenterOwnerPerson.Zip),'') end as OfficerOAddressL2",
                "CASE WHEN CenterManagerPerson.FirstName <> '' AND CenterManagerPerson.MiddleInit <> '' AND CenterManagerPerson.LastName <> '' AND CenterManagerPerson.Lineage <> '' THEN CONCAT(CenterManagerPerson.FirstName, ' ',  CenterManagerPerson.MiddleInit, '. ', CenterManagerPerson.LastName, ', ', CenterManagerPerson.Lineage) WHEN CenterManagerPerson.FirstName <> '' AND CenterManagerPerson.MiddleInit <> '' AND CenterManagerPerson.LastName <> '' THEN CONCAT(CenterManagerPerson.FirstName, ' ',  CenterManagerPerson.MiddleInit, '. ', CenterManagerPerson.LastName) WHEN CenterManagerPerson.FirstName <> '' AND CenterManagerPerson.LastName <> '' AND CenterManagerPerson.Lineage <> '' THEN CONCAT(CenterManagerPerson.FirstName, ' ',  CenterManagerPerson.LastName, ', ', CenterManagerPerson.Lineage) WHEN CenterManagerPerson.FirstName <> '' AND CenterManagerPerson.LastName <> '' THEN CONCAT(CenterManagerPerson.FirstName, ' ', CenterManagerPerson.LastName) WHEN CenterManagerPerson.LastName <> '' THEN CenterManagerPerson.LastName WHEN CenterManagerPerson.FirstName <> '' THEN CenterManagerPerson.FirstName END as PersonMFullname ",
                "CASE WHEN CenterManagerPerson.EveningPhone IS NOT NULL AND len(RTRIM(LTRIM(CenterManagerPerson.EveningPhone))) > 0 THEN 'Eve:' + CenterManagerPerson.EveningPhone ELSE '' END AS OfficerMEvePhone",
	            "CASE WHEN CenterManagerPerson.DaytimePhone IS NOT NULL AND len(RTRIM(LTRIM(CenterManagerPerson.DaytimePhone))) > 0 THEN 'Day:' + CenterManagerPerson.DaytimePhone ELSE '' END AS OfficerMDayPhone",
                "CASE WHEN CenterManagerPerson.Address1 IS NOT NULL then CenterManagerPerson.Address1 +' '+ISNULL(CenterManagerPerson.Address2,'') end as OfficerMAddressL1",
                "CASE WHEN CenterManagerPerson.City IS NOT NULL then CenterManagerPerson.City +' '+ISNULL(CenterManagerPerson.State,'')+' '+ISNULL(CONVERT(varchar(8),CenterManagerPerson.Zip),'') end as OfficerMAddressL2",
                "CASE WHEN Person.FirstName <> '' AND Person.MiddleInit <> '' AND Person.LastName <> '' AND Person.Lineage <> '' THEN CONCAT(Person.FirstName, ' ',  Person.MiddleInit, '. ', Person.LastName, ', ', Person.Lineage) WHEN Person.FirstName <> '' AND Person.MiddleInit <> '' AND Person.LastName <> '' THEN CONCAT(Person.FirstName, ' ',  Person.MiddleInit, '. ', Person.LastName) WHEN Person.FirstName <> '' AND Person.LastName <> '' AND Person.Lineage <> '' THEN CONCAT(Person.FirstName, ' ',  Person.LastName, ', ', Person.Lineage) WHEN Person.FirstName <> '' AND Person.LastName <> '' THEN CONCAT(Person.FirstName, ' ', Person.LastName) WHEN Person.LastName <> '' THEN Person.LastName WHEN Person.FirstName <> '' THEN Person.FirstName END as OfficerFullname",
                "case when Choice.Name is not null then Choice.Name+':' end as OfficerRole",
                "CASE WHEN Person.Address1 IS NOT NULL then Person.Address1 +' '+ISNULL(Person.Address2,'') end as OfficerAddressL1",
                "CASE WHEN Person.City IS NOT NULL then Person.City +' '+ISNULL(Person.State,'')+' '+ISNULL(CONVERT(varchar(8),Person.Zip),'') end as OfficerAddressL2",
                "CASE WHEN Person.EveningPhone IS NOT NULL AND len(RTRIM(LTRIM(Person.EveningPhone))) > 0 THEN 'Eve:' + Person.EveningPhone ELSE '' END AS OfficerEvePhone",
                "CASE WHEN Person.DaytimePhone IS NOT NULL AND len(RTRIM(LTRIM(Person.DaytimePhone))) > 0 THEN 'Day:' + Person.DaytimePhone ELSE '' END AS OfficerDayPhone",
            };
            // from clause 
            const string fromClause = @"FROM OrganizedBowling
                                    INNER JOIN OBSession ON OBSession.OrganizedBowlingID = OrganizedBowling.ID
                                    LEFT OUTER JOIN Center ON Center.ID = OBSession.CenterID
                                    LEFT OUTER JOIN OBOfficer ON OBOfficer.OBSessionID = OBSession.ID
                                    LEFT JOIN Choice ON Choice.Code = OBOfficer.ROLE AND Choice.COLLECTION = 'LO'
                                    LEFT JOIN Person ON Person.ID = OBOfficer.PersonID
                                    LEFT OUTER JOIN Person CenterManagerPerson ON CenterManagerPerson.ID = Center.ManagerID
                                    LEFT OUTER JOIN Person CenterOwnerPerson ON CenterOwnerPerson.ID = Center.OwnerID";

            // where clause
            var whereClause = new List<string>
            {
                "OrganizedBowling.OBType = 'L'"
            };
            // order by clause
            var orderByClause = new List<string> { ReportOption.SortOption.Key };

            // The joins yield one row per officer of each league session, and a session with no
            // officers still yields one row with null officer columns. The ORDER BY is the chosen
            // option's raw key, Center.Name,Center.ID,OrganizedBowling.Name,OBSession.ID. Because
            // it sorts by center ID and then session ID, rows sharing a CenterID or a LeaguegID
            // stay adjacent, which the group headers rely on because they start a new group
            // whenever their field value changes.
            QueryHelper.Load(selectColumns, fromClause, whereClause, orderByClause);

            // FetchData casts DataSource to DataTable, so this call has to return one.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }
        private void InitializeLocalVariables()
        {
            _centerOwner = string.Empty;
            _centerManager = string.Empty;
        }

        /// <summary>
        /// Sets the connection string and the sort options that LoadData reads later at
        /// ReportStart.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
        }

        /// <summary>
        /// Removes both Avery label stocks from the output choices. It also turns off both
        /// selecting and showing selection criteria; the query's only filter is the fixed OBType
        /// 'L'.
        /// </summary>
        private void LoadReportOptions(string title)
        {
            OutputOptions.Stocks.RemoveAll(s => s is Avery5161PaperStock);
            OutputOptions.Stocks.RemoveAll(s => s is Avery5160PaperStock);

            ReportOption.Title = title;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
        }

        /// <summary>
        /// Only one option exists. Its key is pasted verbatim into the ORDER BY, so it must be
        /// valid SQL against the joined tables. The value 'Center, League, Role' is its caption.
        /// </summary>
        private void LoadSortOptions()
        {
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("Center.Name,Center.ID,OrganizedBowling.Name,OBSession.ID", "Center, League, Role"),
            };
        }
        #endregion Initialization

        #region Events
        /// <summary>
        /// Full names of the current row's center owner and manager. FetchData writes them, and the
        /// owner and manager header Format handlers read them.
        /// </summary>
        private String _centerOwner;
        private String _centerManager;

        /// <summary>
        /// Runs for each fetched record. The row-count guard avoids reading Fields when the query
        /// returned no rows. The names are stored before that record's sections format, so the
        /// group headers see the current center's values.
        /// </summary>
        private void AssociationPhonebookReportFetchData(object sender, FetchEventArgs args)
        {
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                _centerOwner = FENROVAN.Data.ObjectToString(Fields["PersonOFullname"].Value);
                _centerManager = FENROVAN.Data.ObjectToString(Fields["PersonMFullname"].Value);

            }
        }
        /// <summary>
        /// Attaches the shared sub-report and calls its LoadData again each time this header
        /// formats, so every group triggers a fresh load.
        /// </summary>
        private void GroupHeaderOneFormat(object sender, EventArgs e)
        {
            subReport2.Report = _bowlerMembershipsReport;
            _bowlerMembershipsReport.LoadData();
        }

        /// <summary>
        /// Passes a fixed 1, so every detail row gets the same color returned for that argument.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            detail.BackColor = RowBackgroundUtility.GetBackColor(1);
        }
        /// <summary>
        /// Hides the owner block when the cached owner name is null or empty.
        /// </summary>
        private void GroupOwnerHeaderFormat(object sender, EventArgs e)
        {
            groupOwnerHeader.Visible = !string.IsNullOrEmpty(_centerOwner);
        }

        /// <summary>
        /// Same rule for the manager block, using the cached manager name.
        /// </summary>
        private void GroupManagerHeaderFormat(object sender, EventArgs e)
        {
            groupManagerHeader.Visible = !string.IsNullOrEmpty(_centerManager);
        }

        #endregion Events

        #region Report Designer generated code
        /// <summary>
        /// Only defers to the base class; this class releases nothing of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        /// <summary>
        /// Empty in the designer; GroupHeaderOneFormat assigns the report it shows at format time.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterPhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterAddressL1;
        /// <summary>
        /// Despite its generic name, this box prints the center's second address line,
        /// CenterAddressL2.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        GrapeCity.ActiveReports.SectionReportModel.Label label1;
        /// <summary>
        /// Shares the CenterID key with groupHeader2 and groupManagerHeader, so all three break
        /// together once per center; its Format handler decides whether it is shown.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupOwnerHeader;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonOFullname;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerOEvePhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerOAddressL1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerODayPhone;
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter3;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerOAddressL2;
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupManagerHeader;
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter4;
        GrapeCity.ActiveReports.SectionReportModel.Label label2;
        /// <summary>
        /// Bound to PersonMFullname, the manager's full name, although its design-time text reads
        /// txtPersonOFullname.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerMEvePhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerMAddressL1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerMDayPhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerMAddressL2;
        /// <summary>
        /// Breaks on LeaguegID, the session ID, so each session gets its own league line above its
        /// officer rows.
        /// </summary>
        GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader5;
        GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter5;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerFullname;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerEvePhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerAddressL1;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerDayPhone;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerAddressL2;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtOfficerRole;
        GrapeCity.ActiveReports.SectionReportModel.Label label3;
        GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeaguegName;
        GrapeCity.ActiveReports.SectionReportModel.Label label4;
        /// <summary>
        /// Lays out and binds the sections. Each text box's DataField has to match an alias from
        /// LoadData exactly. Headers are added outermost first and footers in reverse, which sets
        /// the nesting: group header 1, center, owner, manager, league, then one detail row per
        /// officer. FetchData is wired here, while ReportStart is wired in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(AssociationPhonebookReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtOfficerFullname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerRole = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtCenterName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCenterAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupOwnerHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtPersonOFullname = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerOEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerOAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerODayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerOAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter3 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupManagerHeader = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerMEvePhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerMAddressL1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerMDayPhone = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOfficerMAddressL2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter4 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader5 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLeaguegName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupFooter5 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerFullname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonOFullname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerODayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMEvePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMAddressL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMDayPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMAddressL2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaguegName)).BeginInit();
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
            this.txtOfficerFullname,
            this.txtOfficerEvePhone,
            this.txtOfficerAddressL1,
            this.txtOfficerDayPhone,
            this.txtOfficerAddressL2,
            this.txtOfficerRole});
            this.detail.Height = 0.4083334F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtOfficerFullname
            // 
            this.txtOfficerFullname.DataField = "OfficerFullname";
            this.txtOfficerFullname.Height = 0.2F;
            this.txtOfficerFullname.Left = 1.758F;
            this.txtOfficerFullname.Name = "txtOfficerFullname";
            this.txtOfficerFullname.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtOfficerFullname.Text = "txtOfficerFullname";
            this.txtOfficerFullname.Top = 0F;
            this.txtOfficerFullname.Width = 2.052F;
            // 
            // txtOfficerEvePhone
            // 
            this.txtOfficerEvePhone.DataField = "OfficerEvePhone";
            this.txtOfficerEvePhone.Height = 0.2F;
            this.txtOfficerEvePhone.Left = 3.875F;
            this.txtOfficerEvePhone.Name = "txtOfficerEvePhone";
            this.txtOfficerEvePhone.Text = "txtOfficerEvePhone";
            this.txtOfficerEvePhone.Top = 0F;
            this.txtOfficerEvePhone.Width = 1.974F;
            // 
            // txtOfficerAddressL1
            // 
            this.txtOfficerAddressL1.DataField = "OfficerAddressL1";
            this.txtOfficerAddressL1.Height = 0.2F;
            this.txtOfficerAddressL1.Left = 5.929F;
            this.txtOfficerAddressL1.Name = "txtOfficerAddressL1";
            this.txtOfficerAddressL1.Text = "txtOfficerAddressL1";
            this.txtOfficerAddressL1.Top = 0F;
            this.txtOfficerAddressL1.Width = 2F;
            // 
            // txtOfficerDayPhone
            // 
            this.txtOfficerDayPhone.DataField = "OfficerDayPhone";
            this.txtOfficerDayPhone.Height = 0.2F;
            this.txtOfficerDayPhone.Left = 3.875F;
            this.txtOfficerDayPhone.Name = "txtOfficerDayPhone";
            this.txtOfficerDayPhone.Text = "txtOfficerDayPhone";
            this.txtOfficerDayPhone.Top = 0.208F;
            this.txtOfficerDayPhone.Width = 1.974F;
            // 
            // txtOfficerAddressL2
            // 
            this.txtOfficerAddressL2.DataField = "OfficerAddressL2";
            this.txtOfficerAddressL2.Height = 0.2F;
            this.txtOfficerAddressL2.Left = 5.929F;
            this.txtOfficerAddressL2.Name = "txtOfficerAddressL2";
            this.txtOfficerAddressL2.Text = "txtOfficerAddressL2";
            this.txtOfficerAddressL2.Top = 0.21F;
            this.txtOfficerAddressL2.Width = 2F;
            // 
            // txtOfficerRole
            // 
            this.txtOfficerRole.DataField = "OfficerRole";
            this.txtOfficerRole.Height = 0.2F;
            this.txtOfficerRole.Left = 0.375F;
            this.txtOfficerRole.Name = "txtOfficerRole";
            this.txtOfficerRole.Text = "txtOfficerRole";
            this.txtOfficerRole.Top = 0F;
            this.txtOfficerRole.Width = 1.312F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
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
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.subReport2});
            this.groupHeader1.DataField = "la.ID";
            this.groupHeader1.Height = 0.5208336F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeaderOneFormat);
            // 
            // subReport2
            // 
            this.subReport2.CloseBorder = false;
            this.subReport2.Height = 0.4583333F;
            this.subReport2.Left = 0.06200001F;
            this.subReport2.Name = "subReport2";
            this.subReport2.Report = null;
            this.subReport2.ReportName = "subReport1";
            this.subReport2.Top = 0F;
            this.subReport2.Width = 7.875F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCenterName,
            this.txtCenterPhone,
            this.txtCenterAddressL1,
            this.textBox2,
            this.label1});
            this.groupHeader2.DataField = "CenterID";
            this.groupHeader2.Height = 0.4916665F;
            this.groupHeader2.Name = "groupHeader2";
            // 
            // txtCenterName
            // 
            this.txtCenterName.DataField = "CenterName";
            this.txtCenterName.Height = 0.2F;
            this.txtCenterName.Left = 0.687F;
            this.txtCenterName.Name = "txtCenterName";
            this.txtCenterName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtCenterName.Text = "txtCenterName";
            this.txtCenterName.Top = 0.062F;
            this.txtCenterName.Width = 3.063F;
            // 
            // txtCenterPhone
            // 
            this.txtCenterPhone.DataField = "CenterPhone";
            this.txtCenterPhone.Height = 0.2F;
            this.txtCenterPhone.Left = 3.802F;
            this.txtCenterPhone.Name = "txtCenterPhone";
            this.txtCenterPhone.Text = "txtCenterPhone";
            this.txtCenterPhone.Top = 0.062F;
            this.txtCenterPhone.Width = 2.047F;
            // 
            // txtCenterAddressL1
            // 
            this.txtCenterAddressL1.DataField = "CenterAddressL1";
            this.txtCenterAddressL1.Height = 0.2F;
            this.txtCenterAddressL1.Left = 5.929001F;
            this.txtCenterAddressL1.Name = "txtCenterAddressL1";
            this.txtCenterAddressL1.Text = "txtCenterAddressL1";
            this.txtCenterAddressL1.Top = 0.062F;
            this.txtCenterAddressL1.Width = 2F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "CenterAddressL2";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 5.929001F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Text = "txtCenterAddressL2";
            this.textBox2.Top = 0.27F;
            this.textBox2.Width = 2F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.06200001F;
            this.label1.Name = "label1";
            this.label1.Style = "";
            this.label1.Text = "Center :";
            this.label1.Top = 0.062F;
            this.label1.Width = 0.541F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // groupOwnerHeader
            // 
            this.groupOwnerHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupOwnerHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonOFullname,
            this.txtOfficerOEvePhone,
            this.txtOfficerOAddressL1,
            this.txtOfficerODayPhone,
            this.txtOfficerOAddressL2,
            this.label4});
            this.groupOwnerHeader.DataField = "CenterID";
            this.groupOwnerHeader.Height = 0.4270833F;
            this.groupOwnerHeader.Name = "groupOwnerHeader";
            this.groupOwnerHeader.Format += new System.EventHandler(this.GroupOwnerHeaderFormat);
            // 
            // txtPersonOFullname
            // 
            this.txtPersonOFullname.DataField = "PersonOFullname";
            this.txtPersonOFullname.Height = 0.2F;
            this.txtPersonOFullname.Left = 1.75F;
            this.txtPersonOFullname.Name = "txtPersonOFullname";
            this.txtPersonOFullname.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtPersonOFullname.Text = "txtPersonOFullname";
            this.txtPersonOFullname.Top = 0.017F;
            this.txtPersonOFullname.Width = 2.052F;
            // 
            // txtOfficerOEvePhone
            // 
            this.txtOfficerOEvePhone.DataField = "OfficerOEvePhone";
            this.txtOfficerOEvePhone.Height = 0.2F;
            this.txtOfficerOEvePhone.Left = 3.875F;
            this.txtOfficerOEvePhone.Name = "txtOfficerOEvePhone";
            this.txtOfficerOEvePhone.Text = "txtOfficerOEvePhone";
            this.txtOfficerOEvePhone.Top = 0.017F;
            this.txtOfficerOEvePhone.Width = 1.974F;
            // 
            // txtOfficerOAddressL1
            // 
            this.txtOfficerOAddressL1.DataField = "OfficerOAddressL1";
            this.txtOfficerOAddressL1.Height = 0.2F;
            this.txtOfficerOAddressL1.Left = 5.929001F;
            this.txtOfficerOAddressL1.Name = "txtOfficerOAddressL1";
            this.txtOfficerOAddressL1.Text = "txtOfficerOAddressL1";
            this.txtOfficerOAddressL1.Top = 0.017F;
            this.txtOfficerOAddressL1.Width = 2F;
            // 
            // txtOfficerODayPhone
            // 
            this.txtOfficerODayPhone.DataField = "OfficerODayPhone";
            this.txtOfficerODayPhone.Height = 0.2F;
            this.txtOfficerODayPhone.Left = 3.875F;
            this.txtOfficerODayPhone.Name = "txtOfficerODayPhone";
            this.txtOfficerODayPhone.Text = "txtOfficerODayPhone";
            this.txtOfficerODayPhone.Top = 0.225F;
            this.txtOfficerODayPhone.Width = 1.974F;
            // 
            // txtOfficerOAddressL2
            // 
            this.txtOfficerOAddressL2.DataField = "OfficerOAddressL2";
            this.txtOfficerOAddressL2.Height = 0.2F;
            this.txtOfficerOAddressL2.Left = 5.929001F;
            this.txtOfficerOAddressL2.Name = "txtOfficerOAddressL2";
            this.txtOfficerOAddressL2.Text = "txtOfficerOAddressL2";
            this.txtOfficerOAddressL2.Top = 0.227F;
            this.txtOfficerOAddressL2.Width = 2F;
            // 
            // label4
            // 
            this.label4.Height = 0.212F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.375F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; ddo-char-set" +
    ": 0";
            this.label4.Text = "Owner:";
            this.label4.Top = 0.005F;
            this.label4.Width = 1.312F;
            // 
            // groupFooter3
            // 
            this.groupFooter3.Height = 0F;
            this.groupFooter3.Name = "groupFooter3";
            // 
            // groupManagerHeader
            // 
            this.groupManagerHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label2,
            this.textBox1,
            this.txtOfficerMEvePhone,
            this.txtOfficerMAddressL1,
            this.txtOfficerMDayPhone,
            this.txtOfficerMAddressL2});
            this.groupManagerHeader.DataField = "CenterID";
            this.groupManagerHeader.Height = 0.4583333F;
            this.groupManagerHeader.Name = "groupManagerHeader";
            this.groupManagerHeader.Format += new System.EventHandler(this.GroupManagerHeaderFormat);
            // 
            // label2
            // 
            this.label2.Height = 0.21F;
            this.label2.HyperLink = null;
            this.label2.Left = 0.375F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; ddo-char-set" +
    ": 0";
            this.label2.Text = "Manager:";
            this.label2.Top = 0F;
            this.label2.Width = 1.312F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "PersonMFullname";
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 1.758F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.textBox1.Text = "txtPersonOFullname";
            this.textBox1.Top = 0.01000002F;
            this.textBox1.Width = 2.052F;
            // 
            // txtOfficerMEvePhone
            // 
            this.txtOfficerMEvePhone.DataField = "OfficerMEvePhone";
            this.txtOfficerMEvePhone.Height = 0.2F;
            this.txtOfficerMEvePhone.Left = 3.883F;
            this.txtOfficerMEvePhone.Name = "txtOfficerMEvePhone";
            this.txtOfficerMEvePhone.Text = "txtOfficerMEvePhone";
            this.txtOfficerMEvePhone.Top = 0.01000002F;
            this.txtOfficerMEvePhone.Width = 1.974F;
            // 
            // txtOfficerMAddressL1
            // 
            this.txtOfficerMAddressL1.DataField = "OfficerMAddressL1";
            this.txtOfficerMAddressL1.Height = 0.2F;
            this.txtOfficerMAddressL1.Left = 5.937001F;
            this.txtOfficerMAddressL1.Name = "txtOfficerMAddressL1";
            this.txtOfficerMAddressL1.Text = "txtOfficerMAddressL1";
            this.txtOfficerMAddressL1.Top = 0.01000002F;
            this.txtOfficerMAddressL1.Width = 2F;
            // 
            // txtOfficerMDayPhone
            // 
            this.txtOfficerMDayPhone.DataField = "OfficerMDayPhone";
            this.txtOfficerMDayPhone.Height = 0.2F;
            this.txtOfficerMDayPhone.Left = 3.883F;
            this.txtOfficerMDayPhone.Name = "txtOfficerMDayPhone";
            this.txtOfficerMDayPhone.Text = "txtOfficerMDayPhone";
            this.txtOfficerMDayPhone.Top = 0.218F;
            this.txtOfficerMDayPhone.Width = 1.974F;
            // 
            // txtOfficerMAddressL2
            // 
            this.txtOfficerMAddressL2.DataField = "OfficerMAddressL2";
            this.txtOfficerMAddressL2.Height = 0.2F;
            this.txtOfficerMAddressL2.Left = 5.937001F;
            this.txtOfficerMAddressL2.Name = "txtOfficerMAddressL2";
            this.txtOfficerMAddressL2.Text = "txtOfficerMAddressL2";
            this.txtOfficerMAddressL2.Top = 0.22F;
            this.txtOfficerMAddressL2.Width = 2F;
            // 
            // groupFooter4
            // 
            this.groupFooter4.Height = 0F;
            this.groupFooter4.Name = "groupFooter4";
            // 
            // groupHeader5
            // 
            this.groupHeader5.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.txtLeaguegName});
            this.groupHeader5.DataField = "LeaguegID";
            this.groupHeader5.Height = 0.2395833F;
            this.groupHeader5.Name = "groupHeader5";
            // 
            // label3
            // 
            this.label3.Height = 0.21F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.187F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Times New Roman; font-size: 9.75pt; font-weight: normal; ddo-char-set" +
    ": 0";
            this.label3.Text = "League :";
            this.label3.Top = 0F;
            this.label3.Width = 0.8470001F;
            // 
            // txtLeaguegName
            // 
            this.txtLeaguegName.DataField = "LeaguegName";
            this.txtLeaguegName.Height = 0.2F;
            this.txtLeaguegName.Left = 1.084F;
            this.txtLeaguegName.Name = "txtLeaguegName";
            this.txtLeaguegName.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.txtLeaguegName.Text = "txtLeaguegName";
            this.txtLeaguegName.Top = 0.01000002F;
            this.txtLeaguegName.Width = 3.875F;
            // 
            // groupFooter5
            // 
            this.groupFooter5.Height = 0F;
            this.groupFooter5.Name = "groupFooter5";
            // 
            // AssociationPhonebookReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.groupOwnerHeader);
            this.Sections.Add(this.groupManagerHeader);
            this.Sections.Add(this.groupHeader5);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter5);
            this.Sections.Add(this.groupFooter4);
            this.Sections.Add(this.groupFooter3);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal" +
                    "; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-sty" +
                    "le: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.AssociationPhonebookReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerFullname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCenterAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonOFullname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerODayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerOAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMEvePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMAddressL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMDayPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficerMAddressL2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeaguegName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
