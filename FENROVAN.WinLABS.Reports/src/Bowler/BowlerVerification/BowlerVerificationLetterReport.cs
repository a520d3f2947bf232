/*
 * Builds a one-bowler letter that confirms membership and averages, as an ActiveReports section
 * report. The constructor sets up a single-bowler filter and an average filter, and shares the
 * average filter with the averages subreport. At report start, the chosen bowler's current primary
 * membership is queried into DataSource, but only if a bowler was picked. FetchData copies the
 * row's name, expiry and manager values into fields, and the group header, detail and group footer
 * Format handlers write those fields into controls. Sections print in the order
 * InitializeComponent adds them: association header, letter heading and body, averages, then
 * signature.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;

namespace FENROVAN.WinLABS.Reports.Bowler.BowlerVerification
{
    using Data = FENROVAN.Data;
    /// <summary>
    /// Summary description for BowlerVerificationLetterReport.
    /// </summary>
    [ReportInfo(RootCategory = "Bowler",
        ReportCategory = "--",
        ReportName = "Bowler Verification Letter",
        ReportPath = "FENROVAN.WinLABS.Reports.Bowler.BowlerVerification.BowlerVerificationLetterReport",
        Title = "Bowler Verification Letter",
        SortOrder = 2,
        Status = ReportStatus.Active)]
    public class BowlerVerificationLetterReport : ReportBase
    {
        #region Controls

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private GroupHeader groupHeader2;
        private Label lblCurrentDateTime;
        private Label lblSubject;
        private TextBox txtLetterDate;
        private TextBox txtSubject;
        private Label lblName;
        private Label lblMembershipId;
        private Label lblCurrentYearMembership;
        private GroupFooter groupFooter2;
        private TextBox txtAverageText;
        private TextBox txtBowlerName;
        private TextBox txtNationalID;
        private TextBox txtMembershipType;
        private TextBox txtExpirationDate;
        private SubReport associationHeaderSubReport;
        private Line line2;
        private TextBox txtAssociationManager;
        private Label lblRegards;
        private Line line1;
        private SubReport averageSubReport;
        private RichTextBox txtLetterBody;
        #endregion Controls

        #region Filters

        /// <summary>
        /// Both filters are added to ReportFilters in InitializeReport, so the user's choices land
        /// in these instances. _averageFilter is the same object the averages subreport gets, so
        /// its year range and flags drive both the subreport and the average text.
        /// </summary>
        private readonly AverageFilter _averageFilter;
        private readonly BowlerFilter _bowlerFilter;

        #endregion Filters

        #region Local Fields

        /// <summary>
        /// Filled by InitializeLocalVariables and then by FetchData, and read later by the Format
        /// handlers; a handler that runs before FetchData sees the reset values.
        /// </summary>
        private long _personId;
        private string _localAssociationName;
        private string _bowlerName;
        private string _expirationDate;
        private string _associationManager;
        private char _organization;
        private DateTime _asOfDate;
        private bool _isSportMembershipOnly;
        private bool _allowsGracePeriod;
        private bool _isYouthMembershipOnly;

        #endregion Local Fields

        #region Sub Reports

        /// <summary>
        /// Built once in the constructor, then attached to the SubReport controls and reloaded each
        /// time their sections format.
        /// </summary>
        private readonly AssociationReportHeaderSubR _associationHeaderSubReport;
        private readonly BowlerVerificationSubreport _bowlerVerificationSubreport;

        #endregion Sub Reports

        #region Report Dictionary

        /// <summary>
        /// Holds the composite-format templates for the letter text; it is rebuilt on every
        /// ReportStart and indexed by key in the Format handlers.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, string> _reportDictionary;

        #endregion Report Dictionary

        #region Constructors

        /// <summary>
        /// Public Constructor
        /// </summary>
        public BowlerVerificationLetterReport(string connectionString)
        {
            InitializeComponent();
            // The handler is attached before InitializeReport runs, so the bowler check and data
            // load happen when the report runs, not when it is built.
            ReportStart += BowlerVerificationLetterReportStart;

            // The filters and subreports must exist before InitializeReport, because it sets their
            // options and adds the filters to ReportFilters.
            _averageFilter = new AverageFilter();
            _bowlerFilter = new BowlerFilter(BowlerFilterType.JustOneBowler);
            _associationHeaderSubReport = new AssociationReportHeaderSubR(connectionString);
            _bowlerVerificationSubreport = new BowlerVerificationSubreport(connectionString, _averageFilter);

            InitializeReport(connectionString);
        }

        #endregion Constructors

        #region Event Handlers

        /// <summary>
        /// BowlerVerificationLetterReport ReportStart event
        /// </summary>
        private void BowlerVerificationLetterReportStart(object sender, EventArgs e)
        {
            // With no bowler chosen, the user is warned and an empty DataTable is bound, so the
            // report prints no letter rows.
            if (_bowlerFilter.BowlerOrMemberId != null)
            {
                LoadPageSettings(PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, 0.17f);
                _associationHeaderSubReport.LoadPageSettings(PrintWidth, SupportedFonts.TimesNewRoman);
                _bowlerVerificationSubreport.LoadPageSettings(PrintWidth, SupportedFonts.TimesNewRoman);

                // Must come before LoadData, because the query embeds the organization, as-of date
                // and membership flags, and the Format handlers later read the dictionary.
                InitializeLocalVariables();
                LoadData();
                LoadFooter(pageFooter, 0.00f);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Please choose a bowler.", Title);
                DataSource = new DataTable();
            }
        }

        #endregion Event Handlers

        #region Helper Methods

        private void InitializeLocalVariables()
        {
            _personId = 0;
            _localAssociationName = string.Empty;
            _bowlerName = string.Empty;
            _expirationDate = string.Empty;
            _associationManager = string.Empty;
            // These values become the arguments to dbo.fn_ValidMember in LoadData. With these
            // defaults the bits are sport-only off, grace period on and youth-only off.
            _organization = 'B';
            // The same timestamp is the as-of date in the query and is printed as the letter date,
            // so both show one moment.
            _asOfDate = DateTime.Now;
            _isSportMembershipOnly = false;
            _allowsGracePeriod = true;
            _isYouthMembershipOnly = false;

            #region Report Dictionary

            _reportDictionary = new System.Collections.Generic.Dictionary<string, string>
                {
                    {"LetterBody", 
                        @"This letter certifies that the person named below is a member of the {0}. Please accept this as proof of membership and/or verification of averages in this association."},
                    {"AverageText", @"Averages for the {0} year: "},
                    {"NoAverageText", @"{0} has no established averages for the {1} bowling year."}
                };
            #endregion Report Dictionary
        }

        /// <summary>
        /// LoadData - this methods populates the Data Table (property of the base report) with the Fetched Data
        /// </summary>
        private void LoadData()
        {
            #region Build Query

            // The column aliases must match the Fields keys read in FetchData and the DataField
            // names bound in InitializeComponent (NationalID, MembershipType).
            var queryColumns = new System.Collections.Generic.List<string>
                {
                    "p.ID as PersonID",
                    "p.FirstName", "p.MiddleInit", "p.LastName", "p.Lineage",
                    "CONCAT(p.NationalIDPrefix, '-', p.NationalIDSuffix) as NationalID",
                    "mp.Alias as MembershipType",
                    "bm.GoodThrough",
                    "LeagueManager.FirstName as LeagueManagerFirstName", 
                    "LeagueManager.MiddleInit as LeagueManagerMiddleInit", 
                    "LeagueManager.LastName as LeagueManagerLastName", 
                    "LeagueManager.Lineage as LeagueManagerLineage"
                };

            // The bowler row must have a primary membership whose GoodThrough is after now. The
            // CROSS JOIN repeats that row once per LocalAssociationOfficial whose Role is 'K' and
            // whose GoodThroughDate is after today. If no official qualifies, no rows come back;
            // if two qualify, the bowler appears twice.
            const string fromClauseString = @"FROM Person p
                                    INNER JOIN BowlerMembership bm ON (bm.PersonID = p.Id AND bm.PrimaryMembership = 1 AND bm.GoodThrough > GETDATE())
                                    INNER JOIN MembershipProduct mp ON mp.ID = bm.MembershipProductID
                                    CROSS JOIN (
	                                    SELECT Person.FirstName, 
		                                    Person.MiddleInit,
		                                    Person.LastName,
		                                    Person.Lineage
	                                    FROM LocalAssociationOfficial
	                                    INNER JOIN Person on Person.ID = LocalAssociationOfficial.PersonID
	                                    WHERE LocalAssociationOfficial.Role = 'K' 
		                                    AND LocalAssociationOfficial.GoodThroughDate > CAST(GETDATE() AS DATE)
                                    ) LeagueManager";

            var whereClauseItems = new System.Collections.Generic.List<string>();

            // Bowler Id
            if (_bowlerFilter.BowlerOrMemberId != null)
            {
                // The bowler id is placed into the SQL text as a number taken from the filter's
                // nullable value.
                whereClauseItems.Add(string.Format("p.ID = {0}", _bowlerFilter.BowlerOrMemberId.Value));
            }

            // Is Valid Member
            var isValidMemberClause = string.Format("dbo.fn_ValidMember(p.ID, '{0}', '{1}', {2}, {3}, {4}) = 1",
                                                    _organization, _asOfDate, _isSportMembershipOnly.BoolToBit(),
                                                    _allowsGracePeriod.BoolToBit(), _isYouthMembershipOnly.BoolToBit());
            // Both conditions are required, so a bowler who fails the fn_ValidMember check yields
            // an empty DataSource even when the id matches.
            whereClauseItems.Add(isValidMemberClause);

            #endregion Build Query

            // QueryHelper joins the columns, FROM text and WHERE items, and ToString returns the
            // SQL that DataHelper runs against ConnectionString.
            QueryHelper.Load(queryColumns, fromClauseString, whereClauseItems);

            DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
        }

        /// <summary>
        /// InitializeReport - sets the connection string, the filters and the report options
        /// </summary>
        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            InitializeBowlerFilter();
            InitializeAverageFilter();
            // The title, association name and footer options are set here; sort order and
            // selection criteria are both hidden and disabled.
            InitializeReportOptions(Title);
        }

        /// <summary>
        /// InitializeBowlerFilter
        /// </summary>
        private void InitializeBowlerFilter()
        {
            // Limits the filter UI to one bowler or member; ReportStart refuses to run while
            // BowlerOrMemberId is null.
            _bowlerFilter.ShowOneBowlerOrMember = true;
            _bowlerFilter.UseOneBowlerOrMember = true;
            ReportFilters.Add(_bowlerFilter);
        }

        /// <summary>
        /// InitializeAverageFilter
        /// </summary>
        private void InitializeAverageFilter()
        {
            // Only established year averages are requested, with composite and book averages off;
            // the definition-of-average setting is left on.
            _averageFilter.ShowYearAverage = true;
            _averageFilter.IsEstablished = true;
            _averageFilter.ShowCompositeAverage = false;
            _averageFilter.ShowBookAverage = false;
            _averageFilter.ShowDefinitionOfAverage = true;
            ReportFilters.Add(_averageFilter);
        }

        /// <summary>
        /// InitializeReportOptions
        /// </summary>
        private void InitializeReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowAssociationName = false;
            ReportOption.EnableAssociationName = true;

            ReportOption.ShowTitle = false;
            ReportOption.EnableTitle = false;

            ReportOption.ShowSelectionCriteria = false;
            ReportOption.EnableSelectionCriteria = false;
            ReportOption.ShowSortOrder = false;
            ReportOption.EnableSortOrder = false;
            ReportOption.ShowFooter = true;
            ReportOption.EnableFooter = true;
        }

        /// <summary>
        ///   Get the name of the local association
        /// </summary>
        /// <returns></returns>
        private string GetAssociationName()
        {
            // Returns an empty string when DataHelper returns null; otherwise it reads
            // AssociationName from the first row of LocalAssociation.
            var associationName = string.Empty;

            var queryColumns = new System.Collections.Generic.List<string> { "AssociationName" };
            const string tableName = "from LocalAssociation";

            QueryHelper.Load(queryColumns, tableName);

            DataTable dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

            associationName = dt == null ? associationName : dt.Select().FirstOrDefault()["AssociationName"].ToString();

            return associationName;
        }
        #endregion Helper Methods

        #region Sections

        private void BowlerVerificationLetterReportFetchData(object sender, FetchEventArgs args)
        {
            // Reads only when rows exist; with an empty DataSource every field keeps the value
            // InitializeLocalVariables gave it.
            if (((DataTable)DataSource).Rows.Count > 0)
            {
                long value;
                // A PersonID that is missing or does not parse becomes 0, and DetailFormat passes
                // that 0 to the averages subreport.
                _personId = long.TryParse(Fields["PersonID"].Value.ObjectToString(), out value) ? value : 0;
                // The association name is queried again on each fetched row.
                _localAssociationName = GetAssociationName();

                var firstName = Fields["FirstName"].Value.ObjectToString();
                var middleInit = Fields["MiddleInit"].Value.ObjectToString();
                var lastName = Fields["LastName"].Value.ObjectToString();
                var lineage = Fields["Lineage"].Value.ObjectToString();
                _bowlerName = Data.GetFirstNameFirst(firstName, middleInit, lastName, lineage);

                DateTime expirationDate;
                // An unparseable or default GoodThrough leaves the expiry text empty. Otherwise it
                // reads "[Expires: ...]", with an unpadded month, a two-digit day and a four-digit
                // year.
                if (DateTime.TryParse(Fields["GoodThrough"].Value.ObjectToString(), out expirationDate))
                {
                    if (!expirationDate.Equals(default(DateTime)))
                    {
                        _expirationDate = string.Format("[Expires: {0:M/dd/yyyy}]", expirationDate);
                    }
                    else
                    {
                        _expirationDate = string.Empty;
                    }
                }
                else
                {
                    _expirationDate = string.Empty;
                }

                var leagueManagerFirstName = Fields["LeagueManagerFirstName"].Value.ObjectToString();
                var leagueManagerMiddleInit = Fields["LeagueManagerMiddleInit"].Value.ObjectToString();
                var leagueManagerLastName = Fields["LeagueManagerLastName"].Value.ObjectToString();
                var leagueManagerLineage = Fields["LeagueManagerLineage"].Value.ObjectToString();
                // The manager name comes from the cross-joined official columns on the same row,
                // so each row carries its own signer.
                _associationManager = Data.GetFirstNameFirst(leagueManagerFirstName, leagueManagerMiddleInit, leagueManagerLastName, leagueManagerLineage);
            }
        }

        private void GroupHeader1Format(object sender, EventArgs e)
        {
            // The subreport object is attached and its data reloaded every time this header
            // formats.
            associationHeaderSubReport.Report = _associationHeaderSubReport;
            _associationHeaderSubReport.LoadData();
        }

        private void GroupHeader2Format(object sender, EventArgs e)
        {
            var normalFont = txtSubject.Font;
            // The underline font is derived from txtSubject's font, so the body keeps the
            // subject's face and size.
            var underlinedFont = new Font(normalFont, FontStyle.Underline);

            txtLetterDate.Text =
                string.Format("{0:M/dd/yyyy   h:mm:sstt}", _asOfDate);
            txtLetterBody.Font = normalFont;
            // Setting Text replaces the RTF loaded from resources in InitializeComponent; the
            // association name fills the {0} placeholder.
            txtLetterBody.Text = string.Format(_reportDictionary["LetterBody"], _localAssociationName);

            // Make the 'averages in this association' text underlined
            var underlinedText = @"averages in this association";
            int indexOfUnderlinedText = txtLetterBody.Text.IndexOf(underlinedText, StringComparison.Ordinal);
            // The range runs from the phrase to the next-to-last character, so the final period
            // stays out of the underline. Because the phrase is 28 characters and the text ends
            // with it plus ".", the length equals 28. Any wording that adds text after the phrase
            // shifts this range.
            int lenOfUnderlinedText = txtLetterBody.Text.Length - 1 - indexOfUnderlinedText;
            // The first selection resets everything before the phrase to the normal font, and the
            // second underlines the phrase itself.
            txtLetterBody.SelectionStart = 0;
            txtLetterBody.SelectionLength = indexOfUnderlinedText;
            txtLetterBody.SelectionFont = normalFont;
            txtLetterBody.SelectionStart = indexOfUnderlinedText;
            txtLetterBody.SelectionLength = lenOfUnderlinedText;
            txtLetterBody.SelectionFont = underlinedFont;

            txtBowlerName.Text = _bowlerName;
            txtExpirationDate.Text = _expirationDate;
        }

        private void GroupFooter2Format(object sender, EventArgs e)
        {
            // _associationManager was set in FetchData; if no row was fetched it is still empty
            // and only ", Association Manager" prints.
            txtAssociationManager.Text =
                string.Format("{0}, Association Manager", _associationManager);
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // Attached and reloaded for the current _personId each time the detail formats;
            // NextData is read only after LoadData.
            averageSubReport.Report = _bowlerVerificationSubreport;
            _bowlerVerificationSubreport.LoadData(_personId);

            DataTable dataTable = null;
            // NextData is treated as a DataTable unless it is DBNull, and the subreport counts as
            // having averages only if that table has rows.
            if (_bowlerVerificationSubreport.NextData != DBNull.Value)
            {
                dataTable = (DataTable)_bowlerVerificationSubreport.NextData;
            }

            var hasAverages = dataTable != null && dataTable.Rows.Count > 0;
            var averageText = string.Empty;
            if (hasAverages)
            {
                var averageTextStyle = txtAverageText.Font;
                // AverageYearRange fills both templates. With averages, the heading turns bold;
                // without them, the sentence names the bowler and the year range.
                averageText = string.Format(_reportDictionary["AverageText"],
                                            _averageFilter.AverageYearRange);
                txtAverageText.Font = new Font(averageTextStyle, FontStyle.Bold);
            }
            else
            {
                averageText = string.Format(_reportDictionary["NoAverageText"],
                                            _bowlerName, _averageFilter.AverageYearRange);
            }
            txtAverageText.Text = averageText;
            // The subreport is hidden when there are no averages, so only the no-averages sentence
            // prints in the detail.
            averageSubReport.Visible = hasAverages;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #endregion Sections

        /// <summary>
        /// Creates every section and control, places each control in its section, and hooks
        /// GroupHeader1Format, GroupHeader2Format, DetailFormat, GroupFooter2Format and FetchData.
        /// Sections print in the order they are added here, which keeps the detail between the
        /// letter body and the signature. txtNationalID and txtMembershipType take their values
        /// straight from query columns through DataField, while the other text boxes are filled in
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerVerificationLetterReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAverageText = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.averageSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.associationHeaderSubReport = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.lblCurrentDateTime = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblSubject = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtLetterDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSubject = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMembershipId = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblCurrentYearMembership = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBowlerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtMembershipType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtExpirationDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLetterBody = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtAssociationManager = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblRegards = new GrapeCity.ActiveReports.SectionReportModel.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverageText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentDateTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetterDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMembershipId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearMembership)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpirationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegards)).BeginInit();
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
            this.txtAverageText,
            this.averageSubReport});
            this.detail.Height = 2.229417F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtAverageText
            // 
            this.txtAverageText.Height = 0.2F;
            this.txtAverageText.Left = 0.375F;
            this.txtAverageText.Name = "txtAverageText";
            this.txtAverageText.Style = "font-size: 9pt; font-weight: normal; text-align: left; ddo-char-set: 0";
            this.txtAverageText.Text = "txtAverageText";
            this.txtAverageText.Top = 0.125F;
            this.txtAverageText.Width = 5.625F;
            // 
            // averageSubReport
            // 
            this.averageSubReport.CloseBorder = false;
            this.averageSubReport.Height = 2F;
            this.averageSubReport.Left = 2.069F;
            this.averageSubReport.Name = "averageSubReport";
            this.averageSubReport.Report = null;
            this.averageSubReport.ReportName = "averageSubReport";
            this.averageSubReport.Top = 0F;
            this.averageSubReport.Width = 5.868F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.associationHeaderSubReport,
            this.line1});
            this.groupHeader1.Height = 1.229167F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Format += new System.EventHandler(this.GroupHeader1Format);
            // 
            // associationHeaderSubReport
            // 
            this.associationHeaderSubReport.CloseBorder = false;
            this.associationHeaderSubReport.Height = 0.7921667F;
            this.associationHeaderSubReport.Left = 0.06200004F;
            this.associationHeaderSubReport.Name = "associationHeaderSubReport";
            this.associationHeaderSubReport.Report = null;
            this.associationHeaderSubReport.ReportName = "associationHeaderSubReport";
            this.associationHeaderSubReport.Top = 0.06200001F;
            this.associationHeaderSubReport.Width = 7.875F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.06200001F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 1F;
            this.line1.Width = 7.875F;
            this.line1.X1 = 7.937F;
            this.line1.X2 = 0.06200001F;
            this.line1.Y1 = 1F;
            this.line1.Y2 = 1F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // groupHeader2
            // 
            this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.lblCurrentDateTime,
            this.lblSubject,
            this.txtLetterDate,
            this.txtSubject,
            this.lblName,
            this.lblMembershipId,
            this.lblCurrentYearMembership,
            this.txtBowlerName,
            this.txtNationalID,
            this.line2,
            this.txtMembershipType,
            this.txtExpirationDate,
            this.txtLetterBody});
            this.groupHeader2.Height = 3.59375F;
            this.groupHeader2.Name = "groupHeader2";
            this.groupHeader2.Format += new System.EventHandler(this.GroupHeader2Format);
            // 
            // lblCurrentDateTime
            // 
            this.lblCurrentDateTime.Height = 0.2F;
            this.lblCurrentDateTime.HyperLink = null;
            this.lblCurrentDateTime.Left = 0.375F;
            this.lblCurrentDateTime.Name = "lblCurrentDateTime";
            this.lblCurrentDateTime.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo-" +
                "char-set: 0";
            this.lblCurrentDateTime.Text = "Date :";
            this.lblCurrentDateTime.Top = 1.5F;
            this.lblCurrentDateTime.Width = 0.417F;
            // 
            // lblSubject
            // 
            this.lblSubject.Height = 0.2F;
            this.lblSubject.HyperLink = null;
            this.lblSubject.Left = 0.375F;
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo-" +
                "char-set: 0";
            this.lblSubject.Text = "Subject  :";
            this.lblSubject.Top = 1.72F;
            this.lblSubject.Width = 0.5940001F;
            // 
            // txtLetterDate
            // 
            this.txtLetterDate.Height = 0.2F;
            this.txtLetterDate.Left = 0.8630003F;
            this.txtLetterDate.Name = "txtLetterDate";
            this.txtLetterDate.Style = "text-align: left";
            this.txtLetterDate.Text = "txtLetterDate";
            this.txtLetterDate.Top = 1.5F;
            this.txtLetterDate.Width = 1.89F;
            // 
            // txtSubject
            // 
            this.txtSubject.Height = 0.2F;
            this.txtSubject.Left = 1.008F;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Style = "text-align: left; vertical-align: middle";
            this.txtSubject.Text = "Membership and average verification";
            this.txtSubject.Top = 1.72F;
            this.txtSubject.Width = 2.49F;
            // 
            // lblName
            // 
            this.lblName.Height = 0.2F;
            this.lblName.HyperLink = null;
            this.lblName.Left = 0.375F;
            this.lblName.Name = "lblName";
            this.lblName.Style = "font-size: 9pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.lblName.Text = "Name :";
            this.lblName.Top = 2.563F;
            this.lblName.Width = 0.5F;
            // 
            // lblMembershipId
            // 
            this.lblMembershipId.Height = 0.2F;
            this.lblMembershipId.HyperLink = null;
            this.lblMembershipId.Left = 0.3750001F;
            this.lblMembershipId.Name = "lblMembershipId";
            this.lblMembershipId.Style = "font-size: 9pt; font-weight: bold; text-align: left; vertical-align: middle; ddo-" +
                "char-set: 0";
            this.lblMembershipId.Text = "Membership ID :";
            this.lblMembershipId.Top = 2.793F;
            this.lblMembershipId.Width = 1.042F;
            // 
            // lblCurrentYearMembership
            // 
            this.lblCurrentYearMembership.Height = 0.2F;
            this.lblCurrentYearMembership.HyperLink = null;
            this.lblCurrentYearMembership.Left = 0.375F;
            this.lblCurrentYearMembership.Name = "lblCurrentYearMembership";
            this.lblCurrentYearMembership.Style = "font-size: 9pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.lblCurrentYearMembership.Text = "Current Year Membership\'s purchased in this association :";
            this.lblCurrentYearMembership.Top = 3.053F;
            this.lblCurrentYearMembership.Width = 4.66F;
            // 
            // txtBowlerName
            // 
            this.txtBowlerName.Height = 0.2F;
            this.txtBowlerName.Left = 0.937F;
            this.txtBowlerName.Name = "txtBowlerName";
            this.txtBowlerName.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; ddo-char-set: 0";
            this.txtBowlerName.Text = "txtBowlerName";
            this.txtBowlerName.Top = 2.563F;
            this.txtBowlerName.Width = 2.386F;
            // 
            // txtNationalID
            // 
            this.txtNationalID.DataField = "NationalID";
            this.txtNationalID.Height = 0.2F;
            this.txtNationalID.Left = 1.446F;
            this.txtNationalID.Name = "txtNationalID";
            this.txtNationalID.Style = "font-size: 9.75pt; font-weight: bold; text-align: left; vertical-align: middle; d" +
                "do-char-set: 0";
            this.txtNationalID.Text = "txtNationalID";
            this.txtNationalID.Top = 2.793F;
            this.txtNationalID.Width = 1.99F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.375F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 1.98F;
            this.line2.Width = 0.3F;
            this.line2.X1 = 0.375F;
            this.line2.X2 = 0.6750001F;
            this.line2.Y1 = 1.98F;
            this.line2.Y2 = 1.98F;
            // 
            // txtMembershipType
            // 
            this.txtMembershipType.DataField = "MembershipType";
            this.txtMembershipType.Height = 0.2F;
            this.txtMembershipType.Left = 0.3750002F;
            this.txtMembershipType.Name = "txtMembershipType";
            this.txtMembershipType.Style = "text-align: left";
            this.txtMembershipType.Text = "txtMembershipType";
            this.txtMembershipType.Top = 3.293F;
            this.txtMembershipType.Width = 1.636F;
            // 
            // txtExpirationDate
            // 
            this.txtExpirationDate.Height = 0.2F;
            this.txtExpirationDate.Left = 2.069F;
            this.txtExpirationDate.Name = "txtExpirationDate";
            this.txtExpirationDate.Style = "text-align: left";
            this.txtExpirationDate.Text = "txtExpirationDate";
            this.txtExpirationDate.Top = 3.293F;
            this.txtExpirationDate.Width = 2.359F;
            // 
            // txtLetterBody
            // 
            this.txtLetterBody.AutoReplaceFields = true;
            this.txtLetterBody.Font = new System.Drawing.Font("Arial", 10F);
            this.txtLetterBody.Height = 0.3880002F;
            this.txtLetterBody.Left = 0.375F;
            this.txtLetterBody.Name = "txtLetterBody";
            this.txtLetterBody.RTF = resources.GetString("txtLetterBody.RTF");
            this.txtLetterBody.Top = 2.05F;
            this.txtLetterBody.Width = 6.875001F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAssociationManager,
            this.lblRegards});
            this.groupFooter2.Height = 1.281249F;
            this.groupFooter2.Name = "groupFooter2";
            this.groupFooter2.Format += new System.EventHandler(this.GroupFooter2Format);
            // 
            // txtAssociationManager
            // 
            this.txtAssociationManager.DataField = "ManagerInfo";
            this.txtAssociationManager.Height = 0.167F;
            this.txtAssociationManager.Left = 0.375F;
            this.txtAssociationManager.Name = "txtAssociationManager";
            this.txtAssociationManager.Style = "text-align: left";
            this.txtAssociationManager.Text = "txtAssociationManager";
            this.txtAssociationManager.Top = 1.062F;
            this.txtAssociationManager.Width = 3.532F;
            // 
            // lblRegards
            // 
            this.lblRegards.Height = 0.2F;
            this.lblRegards.HyperLink = null;
            this.lblRegards.Left = 0.375F;
            this.lblRegards.Name = "lblRegards";
            this.lblRegards.Style = "font-size: 9.75pt; font-weight: normal; text-align: left; ddo-char-set: 0";
            this.lblRegards.Text = "Best Regards,";
            this.lblRegards.Top = 0.2419999F;
            this.lblRegards.Width = 0.98F;
            // 
            // BowlerVerificationLetterReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8F;
            this.PrintWidth = 7.958333F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.groupHeader2);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight" +
                        ": normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-s" +
                        "tyle: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.BowlerVerificationLetterReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtAverageText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentDateTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLetterDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMembershipId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCurrentYearMembership)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMembershipType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExpirationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblRegards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
