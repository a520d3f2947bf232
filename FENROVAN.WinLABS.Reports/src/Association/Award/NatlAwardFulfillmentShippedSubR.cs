/*
 * Builds an ActiveReports sub-report that lists bowler achievements with an accepted national
 * award and no fulfilled date, bowled within the past year. The caller constructs it with a filter
 * and title, then calls LoadData, which assembles the SQL through QueryHelper and binds the rows.
 * When the report starts, ReportStart applies page settings and fills the header and footer text.
 * As each detail row formats, detail_Format adds to two counters and rewrites the footer, so the
 * report footer prints the final totals. _lastCommunication is shared by the query, the header and
 * the footer, and _reportFilter supplies the day threshold to the header text and to the counting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
    /// <summary>
    /// Sub-report of approved national awards that have not been shipped.
    /// </summary>
    public class NatlAwardFulfillmentShippedSubR : SubReportBase
    {
        // Members
        FENROVAN.WinLABS.Reporting.Common.Filters.NatlAwardFulfillmentFilter _reportFilter;
        string _reportTitle;
        string _associationName;
        /// <summary>
        /// Null until LoadData runs. After that it is the end date for DaysSinceApproved and the
        /// "as of" date in the header and footer text.
        /// </summary>
        DateTime? _lastCommunication;
        /// <summary>
        /// Counts rows whose DaysSinceApproved is at least MinimumShippedDays. It starts at zero
        /// and only grows in detail_Format.
        /// </summary>
        int _totalUnfulfilled;
        /// <summary>
        /// Counts every row that has a DaysSinceApproved value, whether or not it passes the
        /// threshold, so it is never smaller than _totalUnfulfilled.
        /// </summary>
        int _total;

        // Constructors
        public NatlAwardFulfillmentShippedSubR( string connectionString, FENROVAN.WinLABS.Reporting.Common.Filters.NatlAwardFulfillmentFilter reportFilter, string reportTitle)
            : base( connectionString)
        {
            InitializeComponent();
            // The handler is attached after InitializeComponent so that the designer controls
            // exist before the header is filled in.
            base.ReportStart += new EventHandler(NatlAwardFulfillmentApprovedSubR_ReportStart);
            // The filter is only read while the report renders, in LoadHeader and detail_Format,
            // so its values at that point are the ones used.
            _reportFilter = reportFilter;
            _reportTitle = reportTitle;
        }

        // Events
        void NatlAwardFulfillmentApprovedSubR_ReportStart(object sender, EventArgs e)
        {
            // Page settings are applied first, then the header and footer text, all when the
            // report starts.
            LoadPageSettings();
            LoadHeader();
            UpdateFooter();
        }

        /// <summary>
        /// Load data in to report.
        /// </summary>
        public void LoadData(string associationName, DateTime? lastCommunication)
        {
            // LoadData must run before the report starts. LoadHeader and UpdateFooter read
            // _lastCommunication.Value, which throws while it is still null.
            _associationName = associationName;
            // With no last communication date the current time is used, so DaysSinceApproved and
            // the "as of" dates in the header and footer follow the moment the report runs.
            _lastCommunication = lastCommunication ?? DateTime.Now;

            // Each alias matches the DataField of a detail text box, so renaming one side breaks
            // the binding. The dates arrive as text already formatted by SQL FORMAT. The day count
            // uses the last communication date, written as a yyyyMMdd literal. For example, an
            // approval on the 1st of a month with a last communication on the 31st gives 30.
            List<string> whatClause = new List<string>()
            {
                "P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') PersonName",
                "CONVERT(VARCHAR, P.NationalIDPrefix) + '-' + CONVERT(VARCHAR, P.NationalIDSuffix) NationalId",
                "FORMAT( BACH.DateBowled, 'MMM d, yyyy') DateBowled",
                "ACH.Name AchievementName",
                "AW.Name AwardName",
                "FORMAT( BACH.NationalAwardDateAccepted, 'MMM d, yyyy') DateApproved",
                String.Format( "DATEDIFF( DAY, BACH.NationalAwardDateAccepted, '{0}') DaysSinceApproved", _lastCommunication.Value.ToString( "yyyyMMdd"))
            };

            // Inner joins drop any achievement row that has no matching Person, Achievement or
            // Award row.
            string fromClause =
                "FROM Person P INNER JOIN BowlerAchievement BACH ON P.ID = BACH.PersonID " +
                "INNER JOIN Achievement ACH ON BACH.AchievementID = ACH.ID " +
                "INNER JOIN Award AW ON BACH.NationalAwardID = AW.ID ";

            // MinimumShippedDays is not among these conditions, so rows below the threshold are
            // still listed and only the footer count applies it. The one-year cutoff uses
            // DateTime.Now rather than _lastCommunication, and yyyyMMdd drops the time of day, so
            // the cutoff is that calendar day one year back.
            List<string> andClause = new List<string>()
            {
                "BACH.DateBowled >= '" + DateTime.Now.AddYears( -1).ToString( "yyyyMMdd") + "'",
                "BACH.LocalCopyOnly = 0",
                "(BACH.NationalFulfilledBy = 'D' OR BACH.NationalFulfilledBy = 'E' OR BACH.NationalFulfilledBy = 'F' OR BACH.NationalFulfilledBy = 'U')",
                "BACH.ApplicationStatus = 'C'",
                "BACH.NationalAwardDateAccepted <> ''",
                "(BACH.NationalAwardDateFulfilled = '' OR BACH.NationalAwardDateFulfilled IS NULL)"
            };

            List<string> orderClause = new List<string>();
            // Rows come out oldest approval first, so the days-since column runs from largest to
            // smallest.
            orderClause.Add( "BACH.NationalAwardDateAccepted");

            // The select list, joins, conditions and ordering are handed to QueryHelper, and its
            // text is run against the connection string given to the constructor.
            QueryHelper.Load( whatClause, fromClause, andClause, orderClause);
            base.LoadData( DataHelper.LoadData( base.ConnectionString, QueryHelper.ToString()));
        }

        /// <summary>
        /// Format page.
        /// </summary>
        public void LoadPageSettings()
        {
            /* Margins */
            float narrowMargin = .25f;
            // Landscape on 8.5x11 paper with 0.25-inch margins leaves 10.5 inches of width, which
            // equals PrintWidth and the width of the full-width text boxes.
            base.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            base.PageSettings.Margins.Left = narrowMargin;
            base.PageSettings.Margins.Right = narrowMargin;
            base.PageSettings.Margins.Top = narrowMargin;
            base.PageSettings.Margins.Bottom = narrowMargin;

            // The shared font utility sets every section to Times New Roman. The description box's
            // font size is set again afterwards so that the utility's size does not win.
            FENROVAN.WinLABS.Reports.Utilities.FontUtility.SetFont( base.Sections, Entities.SupportedFonts.TimesNewRoman);
            // The detail row is held at 0.17 inches, so the 0.2-inch text boxes need CanGrow off
            // or single-line text to stay inside it.
            FENROVAN.WinLABS.Reports.Utilities.ControlLayoutUtility.EnsureSectionHeightIs( base.Sections["detail"], .17f);
            this.txtDescription.Font = new Font( txtDescription.Font.Name, 9f);
        }

        /// <summary>
        /// Update report header.
        /// </summary>
        private void LoadHeader()
        {
            // The association name comes from LoadData, while the title and filter come from the
            // constructor.
            this.txtAssociationName.Text = _associationName;
            this.txtReportTitle.Text = _reportTitle;
            // With MinimumShippedDays at 1500 this reads "1,500 days".
            this.txtSelectionCriteria.Text = String.Format( "Awards not shipped within {0:#,##0} days after date approved.",
                _reportFilter.MinimumShippedDays);
            // The description is HTML written with its own inline font, so it does not depend on
            // the box's Font setting. The filter value goes in without number formatting, while
            // txtSelectionCriteria formats it with thousands separators.
            this.txtDescription.Html = String.Format( "<font style=\"font-family: Times New Roman; font-size: 9.75pt;\">The following are unshipped bowler awards approved more than <b>{0}</b> days before <b>{1:MMM d, yyyy}</b>, the last day data was transmitted.</font>",
                _reportFilter.MinimumShippedDays, _lastCommunication.Value);
        }

        /// <summary>
        /// Update report footer.
        /// </summary>
        private void UpdateFooter()
        {
            txtResults1.Text = String.Format( "There are {0} unshipped bowler awards approved more than {1} days before {2:MMM d, yyyy}, the last day data was transmitted.",
                _totalUnfulfilled, _reportFilter.MinimumShippedDays, _lastCommunication.Value);
            // This line uses _total, so it counts all listed rows, including those below the
            // threshold that the first line leaves out.
            txtResults2.Text = String.Format( "As of {0:MMM d, yyyy}, there are {1} applications waiting to be shipped.",
                _lastCommunication.Value, _total);
        }

        #region ActiveReports Designer Generated Region

        // Events
        private void detail_Format(object sender, System.EventArgs e)
        {
            // Rows whose DaysSinceApproved field or value is null add to neither total. int.Parse
            // throws if the field holds text that is not a whole number.
            if (base.Fields["DaysSinceApproved"] != null && base.Fields["DaysSinceApproved"].Value != null)
            {
                int daysSinceApproved = int.Parse( base.Fields["DaysSinceApproved"].Value.ToString());

                // Rows at exactly MinimumShippedDays count as late (>=), while the header and
                // footer text say "more than". Both totals grow once per formatted detail row, so
                // a detail section that is formatted more than once would count its row again.
                if (daysSinceApproved >= _reportFilter.MinimumShippedDays)
                    _totalUnfulfilled++;

                // For example, with rows at 40, 30 and 10 days and a threshold of 30,
                // _totalUnfulfilled ends at 2 and _total at 3.
                _total++;
            }

            // The footer text is rebuilt after every row because the counters change while the
            // detail section renders. ReportStart writes it once with both totals still at zero.
            UpdateFooter();
        }

        #region ActiveReports Designer generated code
        protected override void Dispose(bool disposing)
        {
            // Only forwards to the base class. Nothing is released here.
            base.Dispose( disposing);
        }

        #region ActiveReports Designer generated code
        /// <summary>
        /// These sections and controls are created and laid out only in InitializeComponent, so the
        /// constructor must call it before any of them is touched.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader = null;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail = null;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationName = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportTitle = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSelectionCriteria = null;
        private GrapeCity.ActiveReports.SectionReportModel.RichTextBox txtDescription = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghData = null;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfData = null;
        /// <summary>
        /// These two are Labels despite the txt prefix. Each column heading in ghData shares its
        /// Left and Width with a detail text box, so headings line up over their data. For example,
        /// txtNumber and txtNationalId both start at 1.82 inches.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Label txtName = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label txtNumber = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDateBowled = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAchievementName = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAwardName = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDateApproved = null;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatesSinceApproved = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalId = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementName = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAwardName = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateApproved = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDaysSinceApproved = null;
        /// <summary>
        /// Both results boxes sit in reportFooter1, which prints once after all detail rows, when
        /// the counters hold their final values.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults2 = null;
        /// <summary>
        /// Holds the title, criteria and description, which print once at the top and are filled by
        /// LoadHeader.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1 = null;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1 = null;
        /// <summary>
        /// Creates every control inside BeginInit/EndInit and sets positions and sizes in inches.
        /// The sections are added in print order: report header, page header, group header, detail,
        /// group footer, page footer, report footer. The page header, page footer and group footer
        /// have zero height and take no space. The description's RTF loaded here is replaced by the
        /// Html that LoadHeader sets.
        /// </summary>
        private void InitializeComponent() {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NatlAwardFulfillmentShippedSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.txtAssociationName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtReportTitle = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSelectionCriteria = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDescription = new GrapeCity.ActiveReports.SectionReportModel.RichTextBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtPersonName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNationalId = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateBowled = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAwardName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateApproved = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDaysSinceApproved = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.txtResults1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtResults2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghData = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDateBowled = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAchievementName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblAwardName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDateApproved = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatesSinceApproved = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.gfData = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectionCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // txtAssociationName
            // 
            this.txtAssociationName.Height = 0.2F;
            this.txtAssociationName.Left = 0F;
            this.txtAssociationName.Name = "txtAssociationName";
            this.txtAssociationName.Style = "font-size: 9.75pt; text-align: center";
            this.txtAssociationName.Text = "txtAssociationName";
            this.txtAssociationName.Top = 0F;
            this.txtAssociationName.Width = 10.5F;
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Height = 0.2F;
            this.txtReportTitle.Left = 0F;
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Style = "font-size: 12pt; font-weight: bold; text-align: center";
            this.txtReportTitle.Text = "txtReportTitle";
            this.txtReportTitle.Top = 0.2F;
            this.txtReportTitle.Width = 10.5F;
            // 
            // txtSelectionCriteria
            // 
            this.txtSelectionCriteria.Height = 0.2F;
            this.txtSelectionCriteria.Left = 0F;
            this.txtSelectionCriteria.Name = "txtSelectionCriteria";
            this.txtSelectionCriteria.Style = "font-size: 9.75pt; font-weight: bold; text-align: left";
            this.txtSelectionCriteria.Text = "txtSelectionCriteria";
            this.txtSelectionCriteria.Top = 0.575F;
            this.txtSelectionCriteria.Width = 10.5F;
            // 
            // txtDescription
            // 
            this.txtDescription.AutoReplaceFields = true;
            this.txtDescription.Font = new System.Drawing.Font("Arial", 10F);
            this.txtDescription.Height = 0.2F;
            this.txtDescription.Left = 0F;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RTF = resources.GetString("txtDescription.RTF");
            this.txtDescription.Top = 0.825F;
            this.txtDescription.Width = 10.5F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtPersonName,
            this.txtNationalId,
            this.txtDateBowled,
            this.txtAchievementName,
            this.txtAwardName,
            this.txtDateApproved,
            this.txtDaysSinceApproved});
            this.detail.Height = 0.217F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtPersonName
            // 
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 0F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Style = "font-size: 9.75pt";
            this.txtPersonName.Text = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 1.739F;
            // 
            // txtNationalId
            // 
            this.txtNationalId.DataField = "NationalId";
            this.txtNationalId.Height = 0.2F;
            this.txtNationalId.Left = 1.82F;
            this.txtNationalId.Name = "txtNationalId";
            this.txtNationalId.Style = "font-size: 9.75pt";
            this.txtNationalId.Text = "txtNationalId";
            this.txtNationalId.Top = 0F;
            this.txtNationalId.Width = 0.9010001F;
            // 
            // txtDateBowled
            // 
            this.txtDateBowled.DataField = "DateBowled";
            this.txtDateBowled.Height = 0.2F;
            this.txtDateBowled.Left = 2.799F;
            this.txtDateBowled.Name = "txtDateBowled";
            this.txtDateBowled.Style = "font-size: 9.75pt";
            this.txtDateBowled.Text = "txtDateBowled";
            this.txtDateBowled.Top = 0F;
            this.txtDateBowled.Width = 0.901F;
            // 
            // txtAchievementName
            // 
            this.txtAchievementName.CanGrow = false;
            this.txtAchievementName.DataField = "AchievementName";
            this.txtAchievementName.Height = 0.2F;
            this.txtAchievementName.Left = 3.799F;
            this.txtAchievementName.Name = "txtAchievementName";
            this.txtAchievementName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAchievementName.Text = "txtAchievementName";
            this.txtAchievementName.Top = 0F;
            this.txtAchievementName.Width = 2.167F;
            // 
            // txtAwardName
            // 
            this.txtAwardName.CanGrow = false;
            this.txtAwardName.DataField = "AwardName";
            this.txtAwardName.Height = 0.2F;
            this.txtAwardName.Left = 6.041F;
            this.txtAwardName.Name = "txtAwardName";
            this.txtAwardName.Style = "font-size: 9.75pt; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAwardName.Text = "txtAwardName";
            this.txtAwardName.Top = 0F;
            this.txtAwardName.Width = 2.167F;
            // 
            // txtDateApproved
            // 
            this.txtDateApproved.DataField = "DateApproved";
            this.txtDateApproved.Height = 0.2F;
            this.txtDateApproved.Left = 8.299001F;
            this.txtDateApproved.Name = "txtDateApproved";
            this.txtDateApproved.Style = "font-size: 9.75pt";
            this.txtDateApproved.Text = "txtDateApproved";
            this.txtDateApproved.Top = 0.017F;
            this.txtDateApproved.Width = 0.9509992F;
            // 
            // txtDaysSinceApproved
            // 
            this.txtDaysSinceApproved.DataField = "DaysSinceApproved";
            this.txtDaysSinceApproved.Height = 0.2F;
            this.txtDaysSinceApproved.Left = 9.341001F;
            this.txtDaysSinceApproved.Name = "txtDaysSinceApproved";
            this.txtDaysSinceApproved.Style = "font-size: 9.75pt; text-align: center";
            this.txtDaysSinceApproved.Text = "txtDaysSinceApproved";
            this.txtDaysSinceApproved.Top = 0F;
            this.txtDaysSinceApproved.Width = 0.9509993F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // txtResults1
            // 
            this.txtResults1.Height = 0.2F;
            this.txtResults1.Left = 0F;
            this.txtResults1.Name = "txtResults1";
            this.txtResults1.Style = "font-size: 9.75pt; font-weight: normal; text-align: left";
            this.txtResults1.Text = "txtResults1";
            this.txtResults1.Top = 0.133F;
            this.txtResults1.Width = 10.5F;
            // 
            // txtResults2
            // 
            this.txtResults2.Height = 0.2F;
            this.txtResults2.Left = 0F;
            this.txtResults2.Name = "txtResults2";
            this.txtResults2.Style = "font-size: 9.75pt; font-weight: normal; text-align: left";
            this.txtResults2.Text = "txtResults2";
            this.txtResults2.Top = 0.4F;
            this.txtResults2.Width = 10.5F;
            // 
            // ghData
            // 
            this.ghData.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtName,
            this.txtNumber,
            this.lblDateBowled,
            this.lblAchievementName,
            this.lblAwardName,
            this.lblDateApproved,
            this.lblDatesSinceApproved});
            this.ghData.Height = 0.45F;
            this.ghData.Name = "ghData";
            // 
            // txtName
            // 
            this.txtName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtName.Height = 0.358F;
            this.txtName.HyperLink = null;
            this.txtName.Left = 0F;
            this.txtName.Name = "txtName";
            this.txtName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.txtName.Text = "Name";
            this.txtName.Top = 0F;
            this.txtName.Width = 1.743F;
            // 
            // txtNumber
            // 
            this.txtNumber.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.txtNumber.Height = 0.358F;
            this.txtNumber.HyperLink = null;
            this.txtNumber.Left = 1.82F;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.txtNumber.Text = "Number";
            this.txtNumber.Top = 0F;
            this.txtNumber.Width = 0.9009999F;
            // 
            // lblDateBowled
            // 
            this.lblDateBowled.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDateBowled.Height = 0.358F;
            this.lblDateBowled.HyperLink = null;
            this.lblDateBowled.Left = 2.799F;
            this.lblDateBowled.Name = "lblDateBowled";
            this.lblDateBowled.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDateBowled.Text = "Date Bowled";
            this.lblDateBowled.Top = 0F;
            this.lblDateBowled.Width = 0.901F;
            // 
            // lblAchievementName
            // 
            this.lblAchievementName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAchievementName.Height = 0.358F;
            this.lblAchievementName.HyperLink = null;
            this.lblAchievementName.Left = 3.799F;
            this.lblAchievementName.Name = "lblAchievementName";
            this.lblAchievementName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblAchievementName.Text = "Achievement Name";
            this.lblAchievementName.Top = 0F;
            this.lblAchievementName.Width = 2.167F;
            // 
            // lblAwardName
            // 
            this.lblAwardName.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblAwardName.Height = 0.358F;
            this.lblAwardName.HyperLink = null;
            this.lblAwardName.Left = 6.041F;
            this.lblAwardName.Name = "lblAwardName";
            this.lblAwardName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblAwardName.Text = "Award Name";
            this.lblAwardName.Top = 0F;
            this.lblAwardName.Width = 2.167F;
            // 
            // lblDateApproved
            // 
            this.lblDateApproved.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDateApproved.Height = 0.358F;
            this.lblDateApproved.HyperLink = null;
            this.lblDateApproved.Left = 8.299001F;
            this.lblDateApproved.Name = "lblDateApproved";
            this.lblDateApproved.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDateApproved.Text = "Date Approved";
            this.lblDateApproved.Top = 0F;
            this.lblDateApproved.Width = 0.9509992F;
            // 
            // lblDatesSinceApproved
            // 
            this.lblDatesSinceApproved.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.lblDatesSinceApproved.Height = 0.358F;
            this.lblDatesSinceApproved.HyperLink = null;
            this.lblDatesSinceApproved.Left = 9.341001F;
            this.lblDatesSinceApproved.Name = "lblDatesSinceApproved";
            this.lblDatesSinceApproved.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-" +
                "justify: auto; vertical-align: bottom; ddo-char-set: 0";
            this.lblDatesSinceApproved.Text = "Days Since Approved";
            this.lblDatesSinceApproved.Top = 0F;
            this.lblDatesSinceApproved.Width = 0.9509993F;
            // 
            // gfData
            // 
            this.gfData.Height = 0F;
            this.gfData.Name = "gfData";
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAssociationName,
            this.txtReportTitle,
            this.txtSelectionCriteria,
            this.txtDescription});
            this.reportHeader1.Height = 1.025F;
            this.reportHeader1.Name = "reportHeader1";
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtResults1,
            this.txtResults2});
            this.reportFooter1.Height = 0.6666667F;
            this.reportFooter1.Name = "reportFooter1";
            // 
            // NatlAwardFulfillmentShippedSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghData);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfData);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-s" +
                        "ize: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtAssociationName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectionCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNationalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDateApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion        
        #endregion
    }
}
