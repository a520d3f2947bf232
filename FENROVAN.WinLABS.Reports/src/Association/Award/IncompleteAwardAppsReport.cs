/*
 * Builds the incomplete award applications report: one row per session heading, plus a subreport
 * listing that session's entries. At report start, LoadData runs the SQL query and orders the rows
 * with league sessions first, then tournament sessions. It then collapses them to one row per
 * SessionID and sets the result as the data source. As each row is fetched, the FetchData handler
 * turns the center, league or tournament name and the contact details into the single Organization
 * text. As each detail section is formatted, its handler asks the subreport for that row's entries
 * and hides the section when there are none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using PageOrientation = GrapeCity.ActiveReports.Document.Section.PageOrientation;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    using Data = FENROVAN.Data;
    #region

    /// <summary>
    ///     Summary description for IncompleteAwardAppsReport.
    /// </summary>
    [ReportInfoAttribute(RootCategory = "Association",
                         ReportCategory = "Award",
                         ReportName = "Incomplete Award Apps",
                         ReportPath =
                             "FENROVAN.WinLABS.Reports.Association.Award.IncompleteAwardAppsReport",
                         Title = "Incomplete Award Applications", SortOrder = 9,
                         Status = ReportStatus.Inactive)]
    public class IncompleteAwardAppsReport : ReportBase
    {
        #region UI Fields

        private Detail detail;
        private PageFooter pageFooter;
        private PageHeader pageHeader;
        /// <summary>
        /// Shown inside the detail section and bound to _incompleteAwardAppsSubR in the ReportStart
        /// handler.
        /// </summary>
        private SubReport subReportEntries;
        /// <summary>
        /// Created in the ReportStart handler; Detail_Format uses it for every row, so it must be
        /// set before detail formatting starts.
        /// </summary>
        public IncompleteAwardAppsSubR _incompleteAwardAppsSubR;
        /// <summary>
        /// Bound to the Organization column, which the FetchData handler fills with the combined
        /// center, league and contact text.
        /// </summary>
        private TextBox textBoxOrganization;

        #endregion

        #region Constructors and destructors

        public IncompleteAwardAppsReport(string connectionString)
        {
            // Designer setup must run first so that detail exists before its Format event is wired
            // below.
            InitializeComponent();
            InitializeReport(connectionString);
            ReportStart += IncompleteAwardAppsReport_ReportStart;
            FetchData += IncompleteAwardAppsReport_FetchData;
            detail.Format += Detail_Format;
        }

        #endregion

        #region Methods

        private void Detail_Format(object sender, EventArgs e)
        {
            // Guards against a data source with no BachID column; without it the section is left
            // as it is.
            if (Fields["BachID"] != null)
            {
                string tournamentId = Data.ObjectToString(Fields["TournamentID"].Value);
                string sessionId = Data.ObjectToString(Fields["SessionID"].Value);
                string bachId = Data.ObjectToString(Fields["BachID"].Value);

                if (!string.IsNullOrEmpty(bachId))
                {
                    // A negative SessionID is the random placeholder LoadData gives rows with no
                    // session, so it is sent to the subreport as an empty string.
                    if (Convert.ToInt64(sessionId) < 0)
                    {
                        sessionId = string.Empty;
                    }

                    // Fetches this row's entries once; the row count decides both whether the
                    // section shows and which subreport method runs.
                    DataTable dsReport = _incompleteAwardAppsSubR.GetReportData(sessionId,
                        tournamentId, bachId);
                    if (dsReport.Rows.Count > 0)
                    {
                        detail.Visible = true;
                        _incompleteAwardAppsSubR.LoadReportData(dsReport);
                    }
                    else
                    {
                        detail.Visible = false;
                        _incompleteAwardAppsSubR.HideElementsWhenNoData();
                    }
                }
            }
        }

        /// <summary>
        /// Runs per fetched row and rewrites field values before they are bound, so
        /// textBoxOrganization shows the combined text and not the empty Organization column.
        /// </summary>
        private void IncompleteAwardAppsReport_FetchData(object sender,
                                                         FetchEventArgs eArgs)
        {
            if (((DataTable) DataSource).Rows.Count > 0)
            {
                string centerName = "";
                string leagueName = "";
                string strConcatenatedPhone = "";
                // The contact text is built only when ContactName is non-blank. A blank contact
                // means no phone numbers appear, even if DayPhone or EvePhone has a value.
                string strContactName = "";
                //Contact Name and phone number
                if (Fields["ContactName"] != null)
                {
                    strContactName =
                        Data.ObjectToString(Fields["ContactName"].Value).Trim();
                    if (!string.IsNullOrWhiteSpace(strContactName))
                    {
                        // For example, contact "N", day phone "1" and evening phone "2" produce
                        // "Contact: N, Day Phone: 1, Eve Phone: 2".
                        strConcatenatedPhone = string.Format("Contact: {0}", strContactName);
                        if (Fields["DayPhone"] != null)
                        {
                            string strDayPhone =
                                Data.ObjectToString(Fields["DayPhone"].Value).Trim();
                            if (!string.IsNullOrWhiteSpace(strDayPhone))
                            {
                                strConcatenatedPhone += string.Format(", Day Phone: {0}",
                                    strDayPhone);
                            }
                        }
                        if (Fields["EvePhone"] != null)
                        {
                            string strEvePhone =
                                Data.ObjectToString(Fields["EvePhone"].Value).Trim();
                            if (!string.IsNullOrWhiteSpace(strEvePhone))
                            {
                                strConcatenatedPhone += string.Format(", Eve Phone: {0}",
                                    strEvePhone);
                            }
                        }
                        // ContactName is overwritten with the combined text; the same string is
                        // added to Organization below.
                        Fields["ContactName"].Value = strConcatenatedPhone;
                    }
                }
                //tournament or league
                if (Fields["BowledIn"] != null && Fields["Organization"] != null)
                {
                    string strBowledIn =
                        Data.ObjectToString(Fields["BowledIn"].Value);
                    // "T" rows get only a "Tournament:" line. Every other value gets "Center:" and
                    // "League:" lines, each ending in a newline so the parts stack in the text
                    // box.
                    switch (strBowledIn)
                    {
                        case "T":
                            if (Fields["LeagueName"] != null)
                            {
                                leagueName =
                                    Data.ObjectToString(Fields["LeagueName"].Value).Trim();
                                if (!string.IsNullOrWhiteSpace(leagueName))
                                {
                                    leagueName = string.Format("Tournament: {0} \n", leagueName);
                                }
                            }
                            break;
                        default:
                            if (Fields["CenterName"] != null)
                            {
                                centerName =
                                    Data.ObjectToString(Fields["CenterName"].Value).Trim();
                                if (!string.IsNullOrWhiteSpace(centerName))
                                {
                                    centerName = string.Format("Center: {0} \n", centerName);
                                }
                            }

                            if (Fields["LeagueName"] != null)
                            {
                                leagueName =
                                    Data.ObjectToString(Fields["LeagueName"].Value).Trim();
                                if (!string.IsNullOrWhiteSpace(leagueName))
                                {
                                    leagueName = string.Format("League: {0} \n", leagueName);
                                }
                            }
                            break;
                    }
                    // Order is center, league or tournament, then contact. A blank part adds
                    // nothing because it was trimmed to an empty string.
                    Fields["Organization"].Value = string.Format("{0}{1}{2}", centerName,
                        leagueName, strConcatenatedPhone);
                }
            }
        }

        private void IncompleteAwardAppsReport_ReportStart(object sender, EventArgs e)
        {
            // Steps run in this order: page settings and header, then LoadData sets DataSource
            // before any rows are fetched, then the footer, then the subreport instance that
            // Detail_Format relies on.
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Landscape, .25f, SupportedFonts.TimesNewRoman,
                .17f);
            LoadHeader(pageHeader);
            LoadData();
            LoadFooter(pageFooter);
            _incompleteAwardAppsSubR = new IncompleteAwardAppsSubR(ConnectionString);
            subReportEntries.Report = _incompleteAwardAppsSubR;
        }

        private void LoadData()
        {
            // Rows with a NULL OBSessionID get a random negative bigint, for example CHECKSUM
            // 12345 gives ABS(12345 * 100000) * -1 = -1234500000. Such rows then get their own key
            // and are not merged by the SessionID grouping in LoadData. Contact and phone columns
            // come from the session's officer with role X for tournaments, or role F or C for
            // leagues.
            List<string> queryColumns = new List<string>
                                        {
                                            @"CASE WHEN BACH.OBSessionID	IS NULL THEN ABS(CAST(CHECKSUM(NEWID()) AS bigint) * CAST(100000 AS bigint)) * -1 ELSE BACH.OBSessionID END AS SessionID,
	            BACH.ID AS BachID,
                OO.PersonID AS OfficerID,
		        CASE
                    WHEN BACH.BowledIn = 'T' THEN
                            (SELECT CONCAT(p.FirstName, ' ', CASE WHEN p.MiddleInit <> '' THEN p.MiddleInit + '. ' ELSE ' ' END, p.LastName, CASE WHEN p.Lineage <> '' THEN ', ' + p.Lineage ELSE ' ' END)
                            FROM OBOfficer OO
                            LEFT JOIN Person P ON P.ID = OO.PersonID
                            WHERE OO.OBSessionID = BACH.OBSessionID
                                AND OO.Role = 'X')
                    WHEN BACH.BowledIn = 'L' THEN
                            (SELECT CONCAT(p.FirstName, ' ', CASE WHEN p.MiddleInit <> '' THEN p.MiddleInit + '. ' ELSE ' ' END, p.LastName, CASE WHEN p.Lineage <> '' THEN ', ' + p.Lineage ELSE ' ' END)
                            FROM OBOfficer OO
                            LEFT JOIN Person P ON P.ID = OO.PersonID
                            WHERE OO.OBSessionID = BACH.OBSessionID
                                AND (OO.Role = 'F'
                                    OR OO.role = 'C'))
                   END AS ContactName,
                   CASE
                       WHEN BACH.BowledIn = 'T' THEN
                              (SELECT P.DaytimePhone
                               FROM OBOfficer OO
                               LEFT JOIN Person P ON P.ID = OO.PersonID
                               WHERE OO.OBSessionID = BACH.OBSessionID
                                 AND OO.Role = 'X')
                       WHEN BACH.BowledIn = 'L' THEN
                              (SELECT P.DaytimePhone
                               FROM OBOfficer OO
                               LEFT JOIN Person P ON P.ID = OO.PersonID
                               WHERE OO.OBSessionID = BACH.OBSessionID
                                 AND (OO.Role = 'F'
                                      OR OO.role = 'C'))
                   END AS DayPhone,
                   CASE
                       WHEN BACH.BowledIn = 'T' THEN
                              (SELECT P.EveningPhone
                               FROM OBOfficer OO
                               LEFT JOIN Person P ON P.ID = OO.PersonID
                               WHERE OO.OBSessionID = BACH.OBSessionID
                                 AND OO.Role = 'X')
                       WHEN BACH.BowledIn = 'L' THEN
                              (SELECT P.EveningPhone
                               FROM OBOfficer OO
                               LEFT JOIN Person P ON P.ID = OO.PersonID
                               WHERE OO.OBSessionID = BACH.OBSessionID
                                 AND (OO.Role = 'F'
                                      OR OO.role = 'C'))
                END AS EvePhone,
                BACH.BowledIn,
                CASE 
		            WHEN BACH.BowledInName <> '' THEN
			            BACH.CenterName
		            ELSE ''
	            END AS CenterName,
                BACH.BowledInName AS LeagueName,
	            OB.ID AS TournamentID,
                '' AS Organization,
	            OO.Role",
                                        };

            // The officer and person joins are LEFT joins, so applications without a session or
            // officer still return a row.
            string queryJoins = @"FROM BowlerAchievement BACH
	                                 LEFT JOIN OBSession S ON S.ID = BACH.OBSessionID
	                                 LEFT JOIN OBOfficer OO ON OO.OBSessionID = S.ID
                                     LEFT JOIN OrganizedBowling OB ON S.OrganizedBowlingID = OB.ID
	                                 LEFT JOIN Person P ON P.ID = OO.PersonID";

            List<string> queryWhere = new List<string>();
            queryWhere.Add(@"BACH.ApplicationStatus = 'I'");
            queryWhere.Add(@"LocalCopyOnly = 0");
            // The IS NULL branch keeps rows whose LEFT JOIN found no officer.
            queryWhere.Add(@"(OO.Role = 'F' OR OO.role = 'C' OR OO.Role = 'X' OR OO.Role IS NULL)");

            List<string> querySort = new List<string>();
            // The key of the selected sort option is the raw ORDER BY text defined in
            // LoadSortOptions.
            querySort.Add(ReportOption.SortOption.Key);


            // Grouping on every selected source column removes duplicate rows produced by the
            // officer and person joins.
            List<string> queryGroupBy = new List<string>
                                        {
                                            @"BACH.OBSessionID, OB.ID, BACH.ID, OO.Role,
                 OO.PersonID,
                 p.FirstName,
                 p.LastName,
                 p.MiddleInit,
                 p.Lineage,
                 p.DaytimePhone,
                 p.EveningPhone,
                 BACH.BowledIn,
                 BACH.BowledInName,
                 BACH.CenterName",
                                        };

            QueryHelper.Load(queryColumns, queryJoins, queryWhere, querySort, queryGroupBy);

            DataTable dynamicSortDataTable = DataHelper.LoadData(ConnectionString,
                QueryHelper.ToString());

            DataTable readyToSortDataTable = new DataTable();
            // Only "L" rows and then "T" rows are copied into readyToSortDataTable; rows with any
            // other BowledIn value are dropped. LINQ OrderBy is stable, so the SQL sort order is
            // kept among rows with the same CenterName.
            List<DataRow> centerData = dynamicSortDataTable.AsEnumerable()
                                                           .Where(x => x.Field<string>("BowledIn")
                                                                        .ToUpper() ==
                                                                       "L")
                                                           .ToList();
            // CopyToDataTable throws on an empty sequence, so each group is merged only when it
            // has rows. The first merge into the empty table also gives it its columns.
            if (centerData.Count > 0)
            {
                readyToSortDataTable.Merge(centerData.OrderBy(x =>
                    x.Field<string>("CenterName")).CopyToDataTable());
            }

            List<DataRow> leagueData = dynamicSortDataTable.AsEnumerable()
                                                           .Where(x => x.Field<string>("BowledIn")
                                                                        .ToUpper() ==
                                                                       "T")
                                                           .ToList();
            if (leagueData.Count > 0)
            {
                readyToSortDataTable.Merge(leagueData.OrderBy(x =>
                    x.Field<string>("CenterName")).CopyToDataTable());
            }
            DataTable groupCoordinators;
            // Collapsing to one row per SessionID happens whenever the merged table has rows, so a
            // session with several officer rows produces one heading.
            if (readyToSortDataTable.Rows.Count > 0)
            {
                // First keeps the earliest row for each SessionID in the league-then-tournament
                // order, so the surviving row decides that session's heading text.
                groupCoordinators =
                    readyToSortDataTable.AsEnumerable()
                                        .GroupBy(x => x.Field<long?>("SessionID"))
                                        .Select(g => g.First()).CopyToDataTable();
                base.DataSource = groupCoordinators;
            }
            else
            {
                // An empty table is still assigned so the FetchData handler's row count check sees
                // zero rows.
                base.DataSource = readyToSortDataTable;
            }
        }

        /// <summary>
        /// Sets the connection string and the report options in the constructor, before ReportStart
        /// runs the query.
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            SortOrder = 9;
            LoadReportOptions(Title);
            LoadSortOptions();
        }

        private void LoadReportOptions(string title)
        {
            //report option
            ReportOption.Title = title;
            // Both flags are off and GetSelectionCriteriaDisplay does nothing, so no selection
            // criteria are offered or printed.
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSelectionCriteria = false;
        }

        private void LoadSortOptions()
        {
            // A single sort option is defined. Its key is SQL text used by the query and its value
            // is the label shown to users.
            ReportOption.SortOptions =
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>(
                        @"BACH.BowledIn, BACH.BowledInName, BACH.CenterName",
                        "Center, League, Date Received"),
                };
        }

        /// <summary>
        /// Called from ReportStart but has no body.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            //not required
        }

        /// <summary>
        /// Wired to pageFooter.Format in InitializeComponent but has no body.
        /// </summary>
        private void pageFooter_Format(object sender, EventArgs e)
        {
            // not required
        }

        protected override void Dispose(bool disposing)
        {
            // Adds no cleanup of its own and defers fully to the base report.
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Layout for the section report: in the detail section the Organization text box sits at
        /// the top and the subreport starts 0.313 inches below it. Both controls and the print
        /// width are 10.5 inches wide or less, and the section is kept together on one page.
        /// </summary>
        private void InitializeComponent()
        {
            ResourceManager resources = new ResourceManager(typeof (IncompleteAwardAppsReport));
            detail = new Detail();
            subReportEntries = new SubReport();
            textBoxOrganization = new TextBox();
            pageHeader = new PageHeader();
            pageFooter = new PageFooter();
            ((ISupportInitialize) (textBoxOrganization)).BeginInit();
            ((ISupportInitialize) (this)).BeginInit();
            // 
            // Detail
            // 
            detail.Controls.AddRange(new ARControl[]
                                     {
                                         subReportEntries,
                                         textBoxOrganization
                                     });
            detail.Height = 0.6561668F;
            detail.KeepTogether = true;
            detail.Name = "detail";
            // 
            // subReportEntries
            // 
            subReportEntries.CloseBorder = false;
            subReportEntries.Height = 0.219F;
            subReportEntries.Left = 0F;
            subReportEntries.Name = "subReportEntries";
            subReportEntries.Report = null;
            subReportEntries.ReportName = "subReportEntries";
            subReportEntries.Top = 0.313F;
            subReportEntries.Width = 10.5F;
            // 
            // textBoxOrganization
            // 
            textBoxOrganization.DataField = "Organization";
            textBoxOrganization.Height = 0.2F;
            textBoxOrganization.Left = 0F;
            textBoxOrganization.Name = "textBoxOrganization";
            textBoxOrganization.Style = "font-size: 9pt";
            textBoxOrganization.Text = "Organization";
            textBoxOrganization.Top = 0F;
            textBoxOrganization.Width = 6.353F;
            // 
            // pageHeader
            // 
            pageHeader.Height = 0.1458333F;
            pageHeader.Name = "pageHeader";
            // 
            // pageFooter
            // 
            pageFooter.Height = 0.1458333F;
            pageFooter.Name = "pageFooter";
            pageFooter.Format += pageFooter_Format;
            // 
            // IncompleteAwardAppsReport
            // 
            MasterReport = false;
            PageSettings.PaperHeight = 11F;
            PageSettings.PaperWidth = 8.5F;
            PrintWidth = 10.5F;
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            StyleSheet.Add(new StyleSheetRule(
                "font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black",
                "Normal"));
            StyleSheet.Add(new StyleSheetRule("font-size: 16pt; font-weight: bold",
                "Heading1", "Normal"));
            StyleSheet.Add(new StyleSheetRule(
                "font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic",
                "Heading2", "Normal"));
            StyleSheet.Add(new StyleSheetRule("font-size: 13pt; font-weight: bold",
                "Heading3", "Normal"));
            ((ISupportInitialize) (textBoxOrganization)).EndInit();
            ((ISupportInitialize) (this)).EndInit();
        }

        #endregion
    }
    #endregion
}
