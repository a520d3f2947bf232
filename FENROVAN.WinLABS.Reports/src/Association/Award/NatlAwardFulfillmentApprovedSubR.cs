/*
 * Lists bowler award submissions in one association that were transmitted but not yet approved, as
 * an ActiveReports subreport in landscape. The caller builds the report with a filter and title,
 * then calls LoadData, which stores the association name and reference date, builds a SQL query
 * through QueryHelper and loads its rows before the report runs. When the report starts,
 * ReportStart sets the page, fills the header and writes a footer with zero totals. As each row
 * prints, detail_Format updates two counters and rewrites the footer, so the report footer shows
 * the final totals.
 */
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reports.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FENROVAN.WinLABS.Reports.Association.Award
{
	/// <summary>
	/// Summary description for NatlAwardFulfillmentApprovedSubR.
	/// </summary>
	public class NatlAwardFulfillmentApprovedSubR : SubReportBase
	{
		#region Data Members

		/// <summary>
		/// Supplies MinimumApprovedDays, which is used in the header text, the footer text and the
		/// per-row count.
		/// </summary>
		private NatlAwardFulfillmentFilter _reportFilter;
		private string _reportTitle;
		private string _associationName;
		/// <summary>
		/// Reference date for every day count and printed date. It stays null until LoadData runs,
		/// and LoadHeader and UpdateFooter read .Value, so a report started without LoadData throws
		/// InvalidOperationException.
		/// </summary>
		private DateTime? _lastCommunication;
		/// <summary>
		/// Counts only rows whose day count reaches MinimumApprovedDays, while _total counts every
		/// row that has a day count.
		/// </summary>
		private int _totalUnfulfilled;
		private int _total;

		#endregion

		#region Constructors

		/// <summary>
		/// The filter and title are only stored here. Nothing is queried until LoadData is called.
		/// </summary>
		public NatlAwardFulfillmentApprovedSubR(string connectionString, NatlAwardFulfillmentFilter reportFilter, string reportTitle)
			: base(connectionString)
		{
			// Builds the sections and controls and wires detail.Format to detail_Format, so row
			// counting depends on this call.
			InitializeComponent();
			
			// Hook up event(s)
			this.ReportStart += new EventHandler(NatlAwardFulfillmentApprovedSubR_ReportStart);

			_reportFilter = reportFilter;
			_reportTitle = reportTitle;
		}

		#endregion

		#region Event Handlers

		private void NatlAwardFulfillmentApprovedSubR_ReportStart(object sender, EventArgs e)
		{
			// Page settings, then header, then an initial footer with zero totals, which
			// detail_Format later overwrites.
			LoadPageSettings();
			LoadHeader();
			UpdateFooter();
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Must be called once before the report runs. Calling it again keeps adding to the
		/// counters, because they are never reset.
		/// </summary>
		public void LoadData(string associationName, string nationalIdPrefix, DateTime? lastCommunication)
		{
			_associationName = associationName;
			// A null lastCommunication falls back to the current time, so the day counts and
			// header dates measure from now; this value must be set before ReportStart, which
			// reads it through .Value.
			_lastCommunication = lastCommunication ?? DateTime.Now;

			int systemOfRecordId;
			// A prefix that does not parse as an integer becomes the SQL literal NULL, and "=
			// NULL" matches no rows, so the report comes out empty.
			string systemOfRecordCriteria = int.TryParse(nationalIdPrefix, out systemOfRecordId) ? systemOfRecordId.ToString() : "NULL";

			// The day count is computed in SQL against the reference date formatted as yyyyMMdd,
			// which drops the time of day. A submission 12 days before that date gives 12. ISNULL
			// turns a missing middle initial or lineage into an empty string, so the name still
			// builds, as in "Smith, Ann" followed by two spaces.
			List<string> columns = new List<string>()
			{
				"P.LastName + ', ' + P.FirstName + ' ' + ISNULL(P.MiddleInit, '') + ' ' + ISNULL(P.Lineage, '') PersonName",
				"CONVERT(VARCHAR, P.NationalIDPrefix) + '-' + CONVERT(VARCHAR, P.NationalIDSuffix) NationalId",
				"FORMAT(BACH.DateBowled, 'MMM d, yyyy') DateBowled",
				"ACH.Name AchievementName",
				"AW.Name AwardName",
				"FORMAT(BACH.DateSubmitted, 'MMM d, yyyy') DateTransmitted",
				"DATEDIFF(DAY, BACH.DateSubmitted, '" + _lastCommunication.Value.ToString("yyyyMMdd") + "') DaysSinceTransmitted"
			};

			string from = "FROM Person P INNER JOIN BowlerAchievement BACH ON P.ID = BACH.PersonID " +
				"INNER JOIN Achievement ACH ON BACH.AchievementID = ACH.ID INNER JOIN Award AW ON BACH.NationalAwardID = AW.ID ";

			// Each string is one condition passed to QueryHelper. The one-year DateBowled window
			// is measured from the current clock, not from _lastCommunication. The last condition
			// keeps only rows more than 10 days old, so a row at exactly 10 days is excluded.
			List<string> whereCriteria = new List<string>()
			{
				"BACH.SystemOfRecordID = " + systemOfRecordCriteria,
				"BACH.DateBowled >= '" + DateTime.Now.AddYears(-1).ToString("yyyyMMdd") + "'",
				"BACH.LocalCopyOnly = 0",
				"(BACH.NationalFulfilledBy = 'D' OR BACH.NationalFulfilledBy = 'E' OR BACH.NationalFulfilledBy = 'F' OR BACH.NationalFulfilledBy = 'U')",
				"BACH.ApplicationStatus = 'P'",
				"BACH.DateSubmitted <> ''",
				"(BACH.NationalAwardDateAccepted = '' OR BACH.NationalAwardDateAccepted IS NULL)",
				"DATEDIFF(DAY, BACH.DateSubmitted, '" + _lastCommunication.Value.ToString("yyyyMMdd") + "') > 10"
			};

			List<string> orderBy = new List<string>();
			// Oldest submissions print first.
			orderBy.Add("BACH.DateSubmitted");

			QueryHelper.Load(columns, from, whereCriteria, orderBy);

			// LoadData must run before the report starts, since LoadHeader and UpdateFooter read
			// _associationName and _lastCommunication.
			LoadData(DataHelper.LoadData(ConnectionString, QueryHelper.ToString()));
		}

		/// <summary>
		/// Landscape on the 8.5 by 11 inch paper set in InitializeComponent gives an 11 inch width.
		/// Taking off the two 0.25 inch margins leaves 10.5 inches, which matches PrintWidth and
		/// the width of the full-width text boxes.
		/// </summary>
		public void LoadPageSettings()
		{
			float pageMargin = .25f;

			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.Margins.Left = pageMargin;
			this.PageSettings.Margins.Right = pageMargin;
			this.PageSettings.Margins.Top = pageMargin;
			this.PageSettings.Margins.Bottom = pageMargin;

			FontUtility.SetFont(Sections, Entities.SupportedFonts.TimesNewRoman);

			// Resets the detail band height after the font change so rows keep a fixed 0.17 inch
			// spacing.
			ControlLayoutUtility.EnsureSectionHeightIs(Sections["detail"], .17f);

			// The font is set after FontUtility.SetFont, so the description keeps its family and
			// is resized to 9 points.
			txtDescription.Font = new System.Drawing.Font(txtDescription.Font.Name, 9);
		}

		/// <summary>
		/// Runs once from ReportStart, so _associationName and _lastCommunication must already be
		/// set by LoadData.
		/// </summary>
		private void LoadHeader()
		{
			txtAssociationName.Text = _associationName;
			txtReportTitle.Text = _reportTitle;
			// The {0:#,##0} format adds group separators, so 1500 prints as 1,500.
			txtSelectionCriteria.Text = string.Format("Awards not approved within {0:#,##0} days after date transmitted.", _reportFilter.MinimumApprovedDays);
			// Setting Html replaces the RTF loaded from resources in InitializeComponent. The text
			// repeats MinimumApprovedDays and the reference date in bold.
			txtDescription.Html = string.Format("<font style=\"font-family: Times New Roman; font-size: 9.75pt;\">The following are unapproved bowler awards transmitted more than " +
				"<b>{0}</b> days before <b>{1:MMM d, yyyy}</b>, the last day data was transmitted.</font>", _reportFilter.MinimumApprovedDays, _lastCommunication.Value);
		}

		/// <summary>
		/// Only reformats text from the current counter values. It can be called any number of
		/// times, and the last call before the report footer prints decides what is shown.
		/// </summary>
		private void UpdateFooter()
		{
			txtResults1.Text = string.Format("There are {0} unapproved bowler awards transmitted more than {1} days before {2:MMM d, yyyy}, the last day data was transmitted.", 
				_totalUnfulfilled, _reportFilter.MinimumApprovedDays, _lastCommunication.Value);
			txtResults2.Text = string.Format("As of {0:MMM d, yyyy}, there are {1} applications waiting to be approved.",
				_lastCommunication.Value, _total);
		}

		#endregion

		#region Control Events

		private void detail_Format(object sender, EventArgs e)
		{
			// Rows whose DaysSinceTransmitted is null are counted in neither total, but the footer
			// text is still refreshed below.
			if (Fields["DaysSinceTransmitted"] != null && Fields["DaysSinceTransmitted"].Value != null)
			{
				// The value is read back through its string form, so a numeric DATEDIFF result of
				// any boxed integer type parses the same way.
				var daysSinceTransmitted = int.Parse(Fields["DaysSinceTransmitted"].Value.ToString());

				// Inclusive comparison: with MinimumApprovedDays = 30, a row 30 days old counts
				// toward _totalUnfulfilled, while the SQL cutoff is strict.
				if (daysSinceTransmitted >= _reportFilter.MinimumApprovedDays)
					_totalUnfulfilled++;

				// Counts every row that has a day count, whether or not it reached the threshold.
				_total++;
			}

			// Runs on every detail row so the report footer shows the running totals once the last
			// row is formatted.
			UpdateFooter();
		}

		#endregion

		#region ActiveReports Designer generated code
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// <summary>
    /// Sections are added from report header to report footer. The page header, page footer and
    /// group footer have zero height, so they take no space.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(NatlAwardFulfillmentApprovedSubR));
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
      this.txtDateTransmitted = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtDaysSinceTransmitted = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.txtResults1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.txtResults2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.ghData = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.txtName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.txtNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblDateBowled = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblAchievementName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblAwardName = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblDateTransmitted = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblDatesSinceTransmitted = new GrapeCity.ActiveReports.SectionReportModel.Label();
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
      ((System.ComponentModel.ISupportInitialize)(this.txtDateTransmitted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceTransmitted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDateTransmitted)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceTransmitted)).BeginInit();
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
            this.txtDateTransmitted,
            this.txtDaysSinceTransmitted});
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
      // txtDateTransmitted
      // 
      this.txtDateTransmitted.DataField = "DateTransmitted";
      this.txtDateTransmitted.Height = 0.2F;
      this.txtDateTransmitted.Left = 8.299001F;
      this.txtDateTransmitted.Name = "txtDateTransmitted";
      this.txtDateTransmitted.Style = "font-size: 9.75pt";
      this.txtDateTransmitted.Text = "txtDateTransmitted";
      this.txtDateTransmitted.Top = 0.017F;
      this.txtDateTransmitted.Width = 0.9509992F;
      // 
      // txtDaysSinceTransmitted
      // 
      this.txtDaysSinceTransmitted.DataField = "DaysSinceTransmitted";
      this.txtDaysSinceTransmitted.Height = 0.2F;
      this.txtDaysSinceTransmitted.Left = 9.341001F;
      this.txtDaysSinceTransmitted.Name = "txtDaysSinceTransmitted";
      this.txtDaysSinceTransmitted.Style = "font-size: 9.75pt; text-align: center";
      this.txtDaysSinceTransmitted.Text = "txtDaysSinceTransmitted";
      this.txtDaysSinceTransmitted.Top = 0F;
      this.txtDaysSinceTransmitted.Width = 0.9509993F;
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
            this.lblDateTransmitted,
            this.lblDatesSinceTransmitted});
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
      this.txtName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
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
      this.txtNumber.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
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
      this.lblDateBowled.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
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
      this.lblAchievementName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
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
      this.lblAwardName.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
      this.lblAwardName.Text = "Award Name";
      this.lblAwardName.Top = 0F;
      this.lblAwardName.Width = 2.167F;
      // 
      // lblDateTransmitted
      // 
      this.lblDateTransmitted.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblDateTransmitted.Height = 0.358F;
      this.lblDateTransmitted.HyperLink = null;
      this.lblDateTransmitted.Left = 8.299001F;
      this.lblDateTransmitted.Name = "lblDateTransmitted";
      this.lblDateTransmitted.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
      this.lblDateTransmitted.Text = "Date Transmitted";
      this.lblDateTransmitted.Top = 0F;
      this.lblDateTransmitted.Width = 0.9509992F;
      // 
      // lblDatesSinceTransmitted
      // 
      this.lblDatesSinceTransmitted.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
      this.lblDatesSinceTransmitted.Height = 0.358F;
      this.lblDatesSinceTransmitted.HyperLink = null;
      this.lblDatesSinceTransmitted.Left = 9.341001F;
      this.lblDatesSinceTransmitted.Name = "lblDatesSinceTransmitted";
      this.lblDatesSinceTransmitted.Style = "font-family: Arial; font-size: 9.75pt; font-weight: bold; text-align: left; text-justify: auto; vertical-align: bottom; ddo-char-set: 0";
      this.lblDatesSinceTransmitted.Text = "Days Since Transmitted";
      this.lblDatesSinceTransmitted.Top = 0F;
      this.lblDatesSinceTransmitted.Width = 0.9509993F;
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
      // NatlAwardFulfillmentApprovedSubR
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
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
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
      ((System.ComponentModel.ISupportInitialize)(this.txtDateTransmitted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDaysSinceTransmitted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResults1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtResults2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDateBowled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAchievementName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAwardName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDateTransmitted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDatesSinceTransmitted)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }

    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAssociationName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtReportTitle;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSelectionCriteria;
    private GrapeCity.ActiveReports.SectionReportModel.RichTextBox txtDescription;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghData;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfData;
    /// <summary>
    /// Despite the txt prefix, these are fixed Labels. They are column headings placed at the same
    /// Left offsets as txtPersonName and txtNationalId in the detail band.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.Label txtName;
    private GrapeCity.ActiveReports.SectionReportModel.Label txtNumber;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblDateBowled;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblAchievementName;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblAwardName;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblDateTransmitted;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblDatesSinceTransmitted;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtPersonName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalId;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAwardName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateTransmitted;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDaysSinceTransmitted;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults1;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox txtResults2;
    /// <summary>
    /// Holds the association name, title, selection criteria and description, which print once at
    /// the top of the report.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
    /// <summary>
    /// Holds txtResults1 and txtResults2. These print once after the last detail row, which is why
    /// the running totals in them are complete.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
    #endregion
	}
}
