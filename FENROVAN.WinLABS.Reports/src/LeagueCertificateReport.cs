/*
 * Prints one certificate page per league from a database query and can then mark those
 * certificates as printed. The constructor builds the layout and the two filters, and the
 * ReportStart handler builds the query and binds its rows when the report runs. Each league gets a
 * group header, a detail body sentence and a footer with a fixed benefit list. After printing,
 * ShowResetChangeFlagPopup raises ResetChangeFlag and then asks the user about marking. A "Yes"
 * reuses the FROM clause that QueryHelper kept from the last LoadData, adds the league filter's
 * conditions, and passes the statement to the marking service, so marking only works after the
 * report has run.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.Common.ReportServices.MarkAsPrinted;
using FENROVAN.WinLABS.Reports.Entities;
using GrapeCity.ActiveReports.Document.Section;

namespace FENROVAN.WinLABS.Reports
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// Registers the report under the "League" root category. ReportPath repeats this class's full
    /// type name.
    /// </summary>
    [ReportInfo(RootCategory = "League",
        ReportCategory = "--",
        ReportName = "League Certificate",
        ReportPath = "FENROVAN.WinLABS.Reports.LeagueCertificateReport",
        Title = "League Certificate",
        SortOrder = 3,
        Status = ReportStatus.Released)]
    public class LeagueCertificateReport : ReportBase, IResetChangeFlagPopup
    {
        /// <summary>
        /// Receives the finished marking SQL and the connection string. It is used only in
        /// SetStatementChangeFlag.
        /// </summary>
        private readonly IMarkLeagueCertificateService _markLeagueCertificateService;
        /// <summary>
        /// Shared by the report query in LoadData and the marking statement in
        /// SetStatementChangeFlag, so both use the same league conditions.
        /// </summary>
        private readonly LeagueFilter _leagueFilter;
        /// <summary>
        /// Narrows only the report query. Its conditions are never added to the marking statement.
        /// </summary>
        private readonly ReprintOption _reprintOption;

        /// <summary>
        /// Order matters here: the filter fields must exist before InitializeReport, because
        /// InitializeLeagueFilter and InitializeReprintOptions set up and register those same
        /// instances.
        /// </summary>
        public LeagueCertificateReport(string connectionString, IMarkLeagueCertificateService markLeagueCertificateService)
        {
            // Creates the sections and controls and hooks DetailFormat and GroupHeader1Format to
            // their sections.
            InitializeComponent();

            // Criteria text, page settings and data are all set when the report starts, not when
            // it is built, so filter choices made after construction are used.
            ReportStart += LeagueCertificateReportStart;

            // Accepts any date range and any game format. The single-league and status options are
            // set in InitializeLeagueFilter.
            _leagueFilter = new LeagueFilter(LeagueFilterMode.AnyDateRange, LeagueFilterMode.AnyGameFormat);
            // Starts with only certificates not yet printed, so a normal run skips leagues already
            // marked.
            _reprintOption = new ReprintOption(Reporting.Common.Filters.Core.Enums.ReprintTabOptions.NotPrintedOnly);
            // Only called when the user answers Yes to the marking prompt.
            _markLeagueCertificateService = markLeagueCertificateService;

            // Called last because it reads the filter fields assigned above.
            InitializeReport(connectionString);
        }

        /// <summary>
        /// Called after printing. The reset event fires first, then the user decides whether to
        /// mark, and the result of that choice is returned.
        /// </summary>
        public bool ShowResetChangeFlagPopup()
        {
            // ResetChangeFlag is null when nothing has subscribed, in which case only the prompt
            // runs.
            if (ResetChangeFlag != null)
            {
                ResetChangeFlag();
            }

            return SetStatementChangeFlag();
        }

        /// <summary>
        /// Raised with no arguments by ShowResetChangeFlagPopup. Nothing in this class subscribes
        /// to it.
        /// </summary>
        public event Action ResetChangeFlag;

        /// <summary>
        /// Runs the steps in a fixed order. LoadData comes last and sets DataSource, which the
        /// group header and detail handlers then read row by row.
        /// </summary>
        void LeagueCertificateReportStart(object sender, EventArgs e)
        {
            GetSelectionCriteriaDisplay();
            LoadPageSettings(PageOrientation.Portrait, 0.25F, Entities.SupportedFonts.TimesNewRoman, 0.17F);
            LoadData();
        }

        /// <summary>
        /// The league filter's entries come first, followed by the reprint option's entries.
        /// </summary>
        void GetSelectionCriteriaDisplay()
        {
            //set the selection criteria display list
            var selectionCriteriaDisplayList = _leagueFilter.GetSelectionCriteriaDisplayList(true);
            selectionCriteriaDisplayList.AddRange(_reprintOption.GetSelectionCriteriaDisplayList());
            // Stored even though LoadReportOptions turns off printing of the criteria.
            ReportOption.SelectionCriteriaDisplayList = selectionCriteriaDisplayList;
        }

        /// <summary>
        /// Also leaves QueryHelper holding the FROM clause, which SetStatementChangeFlag later
        /// reuses when marking.
        /// </summary>
        void LoadData()
        {
            // Columns read by the layout and the format handlers. The aliases must match their
            // DataField and Fields names exactly, including "SesssionID", which the group header
            // keys on. BowlingYearName joins the year and the last two digits of the next year, so
            // 2023 becomes "2023-24".
            var fields = new System.Collections.Generic.List<string>()
                             {
                                 "c.YearbookAbbrev+s.YearbookAbbrev as Yearbook",
                                 "s.CenterID as CenterID",
                                 "c.Name as CenterName",
                                 "s.ID as SesssionID",
                                 "ob.Name as SessionName",

                                 "s.SanctionNo",
                                 "s.BowlingYear",
                                 "CAST(s.BowlingYear as char(4))  + '-' + RIGHT(CAST((s.BowlingYear + 1) as char(4)), 2) as BowlingYearName",
                                 "s.Season",
                                 "cs.Name as SeasonName",

                                 "lmt.LastName as ContactLastName",
                                 "lmt.FirstName as ContactFirstName",
                                 "lmt.MiddleInit as ContactMiddleInit",
                                 "la.AssociationName"
                             };

            // Built with the same arguments that SetStatementChangeFlag passes, so the report and
            // the marking share one set of league conditions.
            var filters = _leagueFilter.GetFilterList(true, false);
            // The aliases passed here must match the table aliases used in the FROM clause below.
            filters.AddRange(_reprintOption.GetReprintFilterList("c", "ob", "p"));

            // The single sort option orders rows by center name and then league name. Each
            // league's certificate starts a new page because the group header breaks on
            // SesssionID.
            var sortList = new System.Collections.Generic.List<string>() { ReportOption.SortOption.Key };

            // The contact view, center and local association are left joined. A league without
            // them still prints, with those fields empty.
            QueryHelper.Load(fields, @"FROM OBSession s 
                                    INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.ID AND ob.OBType = 'L' 
                                    INNER JOIN Choice cs ON s.Season = cs.Code AND Collection = 'LS' 
                                    LEFT JOIN vw_LeagueMixType lmt ON s.Id = lmt.ID AND s.BowlingYear = lmt.BowlingYear AND s.Season = lmt.Season 
                                    LEFT JOIN Center c ON s.CenterID = c.ID 
                                    left join LocalAssociation as la on la.ID = c.LocalAssociationID ", filters, sortList);

            // The SQL text comes from QueryHelper after Load. The returned rows become the
            // report's data, and the column aliases feed the DataField bindings and the Fields
            // lookups.
            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// Sets the connection and options first, then registers the league filter, then the
        /// reprint option.
        /// </summary>
        void InitializeReport(string connectionString)
        {
            // Used by LoadData and passed to the marking service.
            ConnectionString = connectionString;

            LoadReportOptions(Title);
            LoadSortOptions();
            // The odd-row background style is set before the filters are added.
            RowBackgroundUtility.Style = Reports.Entities.RowBackgroundStyle.OddRow;

            InitializeLeagueFilter();
            InitializeReprintOptions();
        }

        void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            // The selection criteria list is still built at report start, but it is not printed.
            ReportOption.ShowSelectionCriteria = false;
        }

        void LoadSortOptions()
        {
            // The key is an ORDER BY fragment that uses the aliases c and ob from LoadData's FROM
            // clause, so renaming either alias there breaks sorting. The value is the text shown
            // for the option.
            ReportOption.SortOptions = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<string, string>>
                                           {
                                               new System.Collections.Generic.KeyValuePair<string, string>("c.Name, ob.Name", "Center Name, League Name")
                                           };
        }
        /// <summary>
        /// Shows the bowling year, game format, league date range and league status choices. Turns
        /// off the tournament, changed-report, missing-average, officer and both/inactive status
        /// choices.
        /// </summary>
        void InitializeLeagueFilter()
        {
            _leagueFilter.UseSingleLeague = true;
            _leagueFilter.ShowAllTournamentAndLeaguesFilter = false;
            _leagueFilter.ShowOnlyTournamentFilter = false;
            _leagueFilter.ShowBowlingYear = true;
            _leagueFilter.ShowGameFormat = true;
            _leagueFilter.ShowLeagueDateFrom = true;
            _leagueFilter.ShowLeagueDateTo = true;
            _leagueFilter.ShowLeagueStatus = true;
            _leagueFilter.ShowChangedReports = false;
            _leagueFilter.ShowMissingAverage = false;
            _leagueFilter.ShowLeagueOfficer = false;
            _leagueFilter.ShowLeagueBothStatus = false;
            _leagueFilter.ShowLeagueInactiveStatus = false;

            // These three settings together make the not-printed certificate option visible,
            // enabled and included in the league filter.
            _leagueFilter.ShowCertificatesNotPrinted = true; //allow for certificates that are not printed
            _leagueFilter.EnableCertificatesNotPrinted = true;
            _leagueFilter.IncludeCertificatesNotPrinted = true;

            // Registers the same instance that LoadData and SetStatementChangeFlag read, so
            // choices made in the filter UI reach both.
            ReportFilters.Add(_leagueFilter);
        }

        void InitializeReprintOptions()
        {
            // Added to ReportOptions, not ReportFilters.
            ReportOptions.Add(_reprintOption);
        }

        /// <summary>
        /// Runs for each detail row. For example, SeasonName "Fall", BowlingYearName "2023-24" and
        /// AssociationName "Metro" give "Fall of 2023-24 through the Metro".
        /// </summary>
        void DetailFormat(object sender, EventArgs e)
        {
            // AssociationName comes from a left join and may be empty, which leaves the sentence
            // ending in "through the".
            textBoxBody1.Text = string.Format("{0} of {1} through the {2}", Fields["SeasonName"].Value, Fields["BowlingYearName"].Value, Fields["AssociationName"].Value);
        }


        /// <summary>
        /// Runs once per SesssionID group, so the values come from that league's row. For example,
        /// "2023-24" and "Fall" give "2023-24 Fall".
        /// </summary>
        void GroupHeader1Format(object sender, EventArgs e)
        {
            textBoxYearSeason.Text = string.Format("{0} {1}", Fields["BowlingYearName"].Value, Fields["SeasonName"].Value);
            // Values from the left-joined contact view may be DBNull, and ToString on DBNull gives
            // an empty string.
            textBoxContactName.Text = Data.GetFirstNameFirst(Fields["ContactFirstName"].Value.ToString(),
                                                      Fields["ContactMiddleInit"].Value.ToString(),
                                                      Fields["ContactLastName"].Value.ToString(), 
                                                      " Contact", null);              
        }

        /// <summary>
        /// Returns true only when the user confirmed and the marking service was called. Every
        /// other path returns false.
        /// </summary>
        private bool SetStatementChangeFlag()
        {
            // With no rows printed there is nothing to mark, so the user is never asked and the
            // caller gets false.
            if (RowCount == 0)
                return false;

            // The prompt is modal. Any answer other than Yes falls through and returns false.
            if (MessageBox.Show(@"Do you want to mark the certificates as printed?", Title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The WHERE clause for marking is built from the league filter alone. The reprint
                // filters that LoadData adds are not part of it, so the rows marked are every
                // league row the league filter matches.
                var filterList = _leagueFilter.GetFilterList(true, false);

                // FromList is whatever LoadData last gave QueryHelper.Load, so the report must
                // have run before marking. The sort list is not part of the statement passed here.
                var sql = QueryHelper.FromList;
                // With a null or empty condition list, the statement is the bare FROM clause with
                // no WHERE.
                if (filterList != null && filterList.Any())
                {
                    // For example, conditions A and B give " WHERE A AND B".
                    sql += " WHERE " + string.Join(" AND ", filterList);
                }

                // Returns true after this call whether or not any row was changed in the database.
                _markLeagueCertificateService.SetSanctionCertificatePrinted(sql, ConnectionString);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Adds nothing to the base class disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Section and control fields created in InitializeComponent. The format handlers write to
        /// textBoxBody1, textBoxYearSeason and textBoxContactName. Controls with a DataField take
        /// their values from the bound rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxYearSeason;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxSanction;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxContactName;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxBody1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit5;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit2;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit6;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit3;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit7;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit4;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelBenefit18;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picture2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtYearbook;

        /// <summary>
        /// Builds a letter-size layout with sections in this order: a zero-height page header, a
        /// group header keyed on SesssionID that starts a new page and keeps the group together,
        /// the detail, a group footer with the benefit labels, and a page footer showing Yearbook.
        /// The label3 text and the picture2 image are loaded from the class resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LeagueCertificateReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxBody1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxSanction = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxContactName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtYearbook = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBoxYearSeason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picture2 = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelBenefit18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBody1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSanction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearbook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYearSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit18)).BeginInit();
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
            this.textBoxBody1});
            this.detail.Height = 0.8749998F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // textBoxBody1
            // 
            this.textBoxBody1.CanShrink = true;
            this.textBoxBody1.Height = 0.877F;
            this.textBoxBody1.Left = 0.4769998F;
            this.textBoxBody1.Name = "textBoxBody1";
            this.textBoxBody1.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.textBoxBody1.Text = "textBoxBody1";
            this.textBoxBody1.Top = 0F;
            this.textBoxBody1.Width = 7.205F;
            // 
            // textBoxLeagueName
            // 
            this.textBoxLeagueName.DataField = "SessionName";
            this.textBoxLeagueName.Height = 0.2F;
            this.textBoxLeagueName.Left = 4.385F;
            this.textBoxLeagueName.Name = "textBoxLeagueName";
            this.textBoxLeagueName.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.textBoxLeagueName.Text = "LeagueName";
            this.textBoxLeagueName.Top = 2.02F;
            this.textBoxLeagueName.Width = 2.698F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.385F;
            this.label2.Name = "label2";
            this.label2.Style = "";
            this.label2.Text = "Application #";
            this.label2.Top = 2.22F;
            this.label2.Width = 0.8330002F;
            // 
            // textBoxSanction
            // 
            this.textBoxSanction.DataField = "SanctionNo";
            this.textBoxSanction.Height = 0.2F;
            this.textBoxSanction.Left = 5.218F;
            this.textBoxSanction.Name = "textBoxSanction";
            this.textBoxSanction.Style = "font-weight: bold";
            this.textBoxSanction.Text = "Sanction";
            this.textBoxSanction.Top = 2.22F;
            this.textBoxSanction.Width = 1.865F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.3040001F;
            this.textBox1.Left = 0.4769998F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.textBox1.Text = "This certifies the bowling league known as:";
            this.textBox1.Top = 2.02F;
            this.textBox1.Width = 3.854F;
            // 
            // textBoxContactName
            // 
            this.textBoxContactName.Height = 0.2F;
            this.textBoxContactName.Left = 4.385F;
            this.textBoxContactName.Name = "textBoxContactName";
            this.textBoxContactName.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.textBoxContactName.Text = "textBoxContactName";
            this.textBoxContactName.Top = 2.42F;
            this.textBoxContactName.Width = 2.698F;
            // 
            // label3
            // 
            this.label3.Height = 1.523F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.752F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.label3.Text = resources.GetString("label3.Text");
            this.label3.Top = 0.5F;
            this.label3.Width = 6.467F;
            // 
            // label4
            // 
            this.label4.Height = 0.2900011F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.4769998F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.label4.Text = "is recognized by the Northbrook Pin Federation for the";
            this.label4.Top = 2.694F;
            this.label4.Width = 6.767001F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtYearbook});
            this.pageFooter.Height = 1.083333F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtYearbook
            // 
            this.txtYearbook.DataField = "Yearbook";
            this.txtYearbook.Height = 0.2604167F;
            this.txtYearbook.Left = 5.792F;
            this.txtYearbook.Name = "txtYearbook";
            this.txtYearbook.Style = "font-size: 9pt; text-align: right; ddo-char-set: 0";
            this.txtYearbook.Text = "txtYearbook";
            this.txtYearbook.Top = 0.07300001F;
            this.txtYearbook.Width = 1.334F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.CanShrink = true;
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.textBoxYearSeason,
            this.textBoxLeagueName,
            this.label2,
            this.textBoxSanction,
            this.textBox1,
            this.textBoxContactName,
            this.label4,
            this.picture2});
            this.groupHeader1.DataField = "SesssionID";
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 3.124F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.Before;
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // label1
            // 
            this.label1.Height = 0.356F;
            this.label1.HyperLink = null;
            this.label1.Left = 0F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 18pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "League Certificate";
            this.label1.Top = 0.475F;
            this.label1.Width = 3.812F;
            // 
            // textBoxYearSeason
            // 
            this.textBoxYearSeason.Height = 0.231F;
            this.textBoxYearSeason.Left = 0F;
            this.textBoxYearSeason.Name = "textBoxYearSeason";
            this.textBoxYearSeason.Style = "font-size: 15.75pt; font-weight: bold; ddo-char-set: 0";
            this.textBoxYearSeason.Text = "YearSeason";
            this.textBoxYearSeason.Top = 0.241F;
            this.textBoxYearSeason.Width = 2.458F;
            // 
            // picture2
            // 
            this.picture2.Height = 1.791F;
            this.picture2.ImageData = ((System.IO.Stream)(resources.GetObject("picture2.ImageData")));
            this.picture2.Left = 4.514F;
            this.picture2.Name = "picture2";
            this.picture2.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picture2.Top = 0.04F;
            this.picture2.Width = 2.864F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label3,
            this.label5,
            this.labelBenefit1,
            this.labelBenefit5,
            this.labelBenefit2,
            this.labelBenefit6,
            this.labelBenefit3,
            this.labelBenefit7,
            this.labelBenefit4,
            this.labelBenefit18});
            this.groupFooter1.Height = 4.711083F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // label5
            // 
            this.label5.Height = 0.3000001F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.7600001F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.label5.Text = "Your league members are entitled to the following membership benefits:";
            this.label5.Top = 2.178F;
            this.label5.Width = 6.624F;
            // 
            // labelBenefit1
            // 
            this.labelBenefit1.Height = 0.25F;
            this.labelBenefit1.HyperLink = null;
            this.labelBenefit1.Left = 1.424F;
            this.labelBenefit1.Name = "labelBenefit1";
            this.labelBenefit1.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit1.Text = "Lifetime honor score awards";
            this.labelBenefit1.Top = 2.542F;
            this.labelBenefit1.Width = 2.51F;
            // 
            // labelBenefit5
            // 
            this.labelBenefit5.Height = 0.25F;
            this.labelBenefit5.HyperLink = null;
            this.labelBenefit5.Left = 4.065001F;
            this.labelBenefit5.Name = "labelBenefit5";
            this.labelBenefit5.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit5.Text = "Supplies";
            this.labelBenefit5.Top = 2.542F;
            this.labelBenefit5.Width = 2.51F;
            // 
            // labelBenefit2
            // 
            this.labelBenefit2.Height = 0.25F;
            this.labelBenefit2.HyperLink = null;
            this.labelBenefit2.Left = 1.424F;
            this.labelBenefit2.Name = "labelBenefit2";
            this.labelBenefit2.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit2.Text = "Member Rewards Program";
            this.labelBenefit2.Top = 2.841667F;
            this.labelBenefit2.Width = 2.51F;
            // 
            // labelBenefit6
            // 
            this.labelBenefit6.Height = 0.25F;
            this.labelBenefit6.HyperLink = null;
            this.labelBenefit6.Left = 4.065001F;
            this.labelBenefit6.Name = "labelBenefit6";
            this.labelBenefit6.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit6.Text = "Organized competition";
            this.labelBenefit6.Top = 2.841667F;
            this.labelBenefit6.Width = 2.51F;
            // 
            // labelBenefit3
            // 
            this.labelBenefit3.Height = 0.25F;
            this.labelBenefit3.HyperLink = null;
            this.labelBenefit3.Left = 1.424F;
            this.labelBenefit3.Name = "labelBenefit3";
            this.labelBenefit3.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit3.Text = "Recognized bowling average";
            this.labelBenefit3.Top = 3.141333F;
            this.labelBenefit3.Width = 2.51F;
            // 
            // labelBenefit7
            // 
            this.labelBenefit7.Height = 0.25F;
            this.labelBenefit7.HyperLink = null;
            this.labelBenefit7.Left = 4.065001F;
            this.labelBenefit7.Name = "labelBenefit7";
            this.labelBenefit7.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit7.Text = "Prize fund protection";
            this.labelBenefit7.Top = 3.141333F;
            this.labelBenefit7.Width = 2.51F;
            // 
            // labelBenefit4
            // 
            this.labelBenefit4.Height = 0.25F;
            this.labelBenefit4.HyperLink = null;
            this.labelBenefit4.Left = 1.424F;
            this.labelBenefit4.Name = "labelBenefit4";
            this.labelBenefit4.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit4.Text = "Standardized playing rules";
            this.labelBenefit4.Top = 3.441F;
            this.labelBenefit4.Width = 2.51F;
            // 
            // labelBenefit18
            // 
            this.labelBenefit18.Height = 0.25F;
            this.labelBenefit18.HyperLink = null;
            this.labelBenefit18.Left = 4.065F;
            this.labelBenefit18.Name = "labelBenefit18";
            this.labelBenefit18.Style = "font-size: 14.25pt; ddo-char-set: 0";
            this.labelBenefit18.Text = "Tournament competition";
            this.labelBenefit18.Top = 3.441F;
            this.labelBenefit18.Width = 2.51F;
            // 
            // LeagueCertificateReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.062F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBody1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSanction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYearbook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxYearSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelBenefit18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
