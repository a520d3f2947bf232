/*
 * Builds a landscape listing of suspended people with ActiveReports, one row per person, with
 * column titles at the top of each page. The constructor lays out the controls, stores the
 * connection string, and registers the report and sort options; the query itself waits until
 * ReportStart. At report start the handler records the chosen sort's display text, applies page
 * settings and the header, loads the data source, and then adds the footer. While rendering,
 * detail_Format runs once per row to shade it and rewrite the name text. A sort option must
 * already be chosen before the report runs, because both the selection display and the ORDER BY
 * read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN;



using System.Resources;

using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reporting.Common;

using DDCssLib;

namespace FENROVAN.WinLABS.Reports.Association.General
{
    using Data = FENROVAN.Data;
	/// <summary>
	/// This report lists the people who are currently suspended.
	/// </summary>
	[ReportInfo(RootCategory = "Association", ReportCategory = "General",
        ReportName = "Suspended People", ReportPath = "FENROVAN.WinLABS.Reports.Association.General.SuspendedPeopleReport", Title = "Suspended Person Listing", SortOrder = 10, Status = ReportStatus.Testing)]
    public class SuspendedPeopleReport : ReportBase
	{
        #region report controls

        /// <summary>
        /// Designer-built controls. Each detail text box has a bold heading label and an underline
        /// in groupHeader1 at the same Left and Width. For example, textBoxNumber and labelNumber
        /// both start at 2.136 and are 0.875 wide, and line2 runs from 2.136 to 3.011 beneath the
        /// label. Moving a column means moving all three.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        /// <summary>
        /// The DataField expression set in the designer is replaced on each row by detail_Format,
        /// so changing only the DataField will not change what prints.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAddress;
        /// <summary>
        /// Its OutputFormat is read from the class's resource file, not set inline.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textDateSuspended;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelName;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAddress;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDateSuspended;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textSuspensionType;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelSuspensionType;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelCityStateZip;
        private GrapeCity.ActiveReports.SectionReportModel.Line line9;

        #endregion report controls

        #region constructor
        /// <summary>
        /// The steps run in this order. Controls are built first, then the connection string and
        /// options are stored, and the ReportStart handler is attached last. No query runs while
        /// the report is being constructed.
        /// </summary>
        public SuspendedPeopleReport(string connectionString)
        {
            InitializeComponent();
            InitializeReport(connectionString);
            this.ReportStart += new System.EventHandler(SuspendedPeopleReport_ReportStart);
        }

       
        #endregion constructor

        #region report start event

        /// <summary>
        /// LoadData builds its query from the chosen sort, so it runs here at report start rather
        /// than in the constructor.
        /// </summary>
        void SuspendedPeopleReport_ReportStart(object sender, System.EventArgs e)
        {
            // get what the user has selected
            GetSelectionCriteriaDisplay();

            // set up orientation and margins
            LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape, 0.25F, SupportedFonts.TimesNewRoman, 0.17F);

            // load header items
            LoadHeader(this.pageHeader);

            // load data
            LoadData();

            // load footer items
            LoadFooter(this.pageFooter, 0);

        }

        #endregion report start event


        #region data

        /// <summary>
        /// Passes the column list, the FROM clause, the WHERE conditions and an ordering list made
        /// only of the chosen sort key. For example, with "Suspension Date" chosen, the key
        /// "SuspensionDate" is the only ordering entry.
        /// </summary>
        private void LoadData()
		{
			// Inner join drops anyone whose SuspensionType has no matching Choice row in
			// collection 'SB'. The filters skip both a null date and the 1/1/1900 value. The code
			// column is aliased so that "SuspensionType" is the Choice name, which
			// textSuspensionType shows.
			this.QueryHelper.Load(
                new List<string>{
                                 "p.FirstName", "p.LastName", "p.MiddleInit", "p.Lineage", "p.NationalIDPrefix", "p.NationalIDSuffix",
                                 "p.Address1", "p.City", "p.State", "p.Zip", "p.SuspensionDate", "p.SuspensionType as SuspensionTypeCode",
                                 "sb.Name as SuspensionType"
                                 },
                "FROM Person p INNER JOIN Choice sb ON p.SuspensionType = sb.Code",
                new List<string> { "sb.Collection = 'SB'", "p.SuspensionDate IS NOT NULL", "p.SuspensionDate != '1/1/1900'" },
                new List<string> { ReportOption.SortOption.Key }
                );

              


                   
            // The text built by QueryHelper.Load above is the query executed here. The data source
            // must be assigned during ReportStart, before any detail rows are formatted.
            this.DataSource = DataHelper.LoadData(this.ConnectionString, QueryHelper.ToString());
						

        }

		#endregion data

        #region report section events

		private void detail_Format(object sender, System.EventArgs e)
		{
			// shade the row
			if (ReportOption.ShowShadeRows && ReportOption.ShadeRows)
			{
				// The color comes from ShadeRowsCount through RowBackgroundUtility. The section's
				// BackColor is only set while both flags are true and is never reset in this
				// handler.
				this.detail.BackColor = RowBackgroundUtility.GetBackColor(ReportOption.ShadeRowsCount);
			}

            // Runs for each row and replaces the text from the textBoxName DataField expression,
            // so the shown name format comes from Data.GetLastNameFirst.
            this.textBoxName.Text = Data.GetLastNameFirst(this.Fields["FirstName"].Value.ToString(),
                this.Fields["MiddleInit"].Value.ToString(), this.Fields["LastName"].Value.ToString(),
                this.Fields["Lineage"].Value.ToString(), null);

		}

		#endregion report section events
       
        #region local methods

        /// <summary>
        /// Stores the connection string that LoadData later reads, then fills ReportOption.
        /// LoadSortOptions must run here so that a sort option can be chosen before ReportStart
        /// reads SortOption.
        /// </summary>
        private void InitializeReport(string connectionString)
		{
            this.ConnectionString = connectionString;
            LoadReportOptions(this.Title);
            LoadSortOptions();
		}

		private void LoadReportOptions(string title)
		{
			// general report properties
			ReportOption.Title = title;
			// Both shade flags must be true for detail_Format to color the rows.
			ReportOption.ShowShadeRows = true;
			ReportOption.ShadeRows = true;
            // Selection criteria are turned off here, but GetSelectionCriteriaDisplay still adds
            // the sort text to SelectionCriteriaDisplayList at report start.
            ReportOption.EnableSelectionCriteria = false;
			ReportOption.ShowSelectionCriteria = false;

		}

        /// <summary>
        /// Each key is the column list to sort by, and each value is the text shown to the user.
        /// For example, picking "Number" sorts by NationalIDPrefix, NationalIDSuffix.
        /// </summary>
        private void LoadSortOptions()
        {
            // available sort options
			ReportOption.SortOptions = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("LastName,FirstName,NationalIDPrefix, NationalIDSuffix", "Name, Number"),
				new KeyValuePair<string, string>("NationalIDPrefix, NationalIDSuffix", "Number"),
				new KeyValuePair<string, string>("SuspensionDate", "Suspension Date")
			};

        }

        /// <summary>
        /// Reads SortOption, so a sort option must already be chosen when ReportStart fires.
        /// </summary>
        private void GetSelectionCriteriaDisplay()
        {
            // get the text that will be displayed for what the user has selected
            ReportOption.SelectionCriteriaDisplayList.Add(ReportOption.SortOption.Value);

        }
        #endregion

        #region designer generated code

        /// <summary>
        /// Only forwards to the base class; this report does not release anything of its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// PrintWidth 10.5 is the 11-inch landscape width minus two 0.25 margins. The heading group
        /// has no grouping field and repeats on each page, so column titles head every page.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SuspendedPeopleReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAddress = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textDateSuspended = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textSuspensionType = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAddress = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDateSuspended = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelSuspensionType = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.labelCityStateZip = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateSuspended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSuspensionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDateSuspended)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSuspensionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).BeginInit();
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
            this.textBoxName,
            this.textBoxNumber,
            this.textBoxAddress,
            this.textDateSuspended,
            this.textSuspensionType,
            this.textBoxCityStateZip});
            this.detail.Height = 0.2000001F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // textBoxName
            // 
            this.textBoxName.DataField = "=LastName + \", \" + FirstName";
            this.textBoxName.Height = 0.2F;
            this.textBoxName.Left = 0F;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Text = "textBoxName";
            this.textBoxName.Top = 0F;
            this.textBoxName.Width = 2F;
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataField = "=NationalIDPrefix + \"-\" + NationalIDSuffix";
            this.textBoxNumber.Height = 0.2F;
            this.textBoxNumber.Left = 2.136F;
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Text = "textBoxNumber";
            this.textBoxNumber.Top = 0F;
            this.textBoxNumber.Width = 0.875F;
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.DataField = "=Address1";
            this.textBoxAddress.Height = 0.2F;
            this.textBoxAddress.Left = 3.073F;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Text = "textBoxAddress";
            this.textBoxAddress.Top = 0F;
            this.textBoxAddress.Width = 2.458F;
            // 
            // textDateSuspended
            // 
            this.textDateSuspended.DataField = "=SuspensionDate";
            this.textDateSuspended.Height = 0.2F;
            this.textDateSuspended.Left = 7.525001F;
            this.textDateSuspended.Name = "textDateSuspended";
            this.textDateSuspended.OutputFormat = resources.GetString("textDateSuspended.OutputFormat");
            this.textDateSuspended.Style = "text-align: left";
            this.textDateSuspended.Text = "textDateSuspended";
            this.textDateSuspended.Top = 0F;
            this.textDateSuspended.Width = 0.8959994F;
            // 
            // textSuspensionType
            // 
            this.textSuspensionType.DataField = "=SuspensionType";
            this.textSuspensionType.Height = 0.2F;
            this.textSuspensionType.Left = 8.521001F;
            this.textSuspensionType.Name = "textSuspensionType";
            this.textSuspensionType.Style = "text-align: left";
            this.textSuspensionType.Text = "textSuspensionType";
            this.textSuspensionType.Top = 0F;
            this.textSuspensionType.Width = 1.896F;
            // 
            // textBoxCityStateZip
            // 
            this.textBoxCityStateZip.DataField = "=City + \", \" + State + \"  \" + Zip";
            this.textBoxCityStateZip.Height = 0.2F;
            this.textBoxCityStateZip.Left = 5.584F;
            this.textBoxCityStateZip.Name = "textBoxCityStateZip";
            this.textBoxCityStateZip.Text = "textBoxCityStateZip";
            this.textBoxCityStateZip.Top = 0F;
            this.textBoxCityStateZip.Width = 1.771F;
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
            this.labelNumber,
            this.labelAddress,
            this.labelDateSuspended,
            this.line2,
            this.line3,
            this.line5,
            this.line6,
            this.labelSuspensionType,
            this.line8,
            this.labelCityStateZip,
            this.line9});
            this.groupHeader1.Height = 0.4295F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // labelName
            // 
            this.labelName.Height = 0.2F;
            this.labelName.HyperLink = null;
            this.labelName.Left = 0F;
            this.labelName.Name = "labelName";
            this.labelName.Style = "font-weight: bold";
            this.labelName.Text = "Name";
            this.labelName.Top = 0.167F;
            this.labelName.Width = 2F;
            // 
            // labelNumber
            // 
            this.labelNumber.Height = 0.2F;
            this.labelNumber.HyperLink = null;
            this.labelNumber.Left = 2.136F;
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.Style = "font-weight: bold";
            this.labelNumber.Text = "Number";
            this.labelNumber.Top = 0.167F;
            this.labelNumber.Width = 0.875F;
            // 
            // labelAddress
            // 
            this.labelAddress.Height = 0.2F;
            this.labelAddress.HyperLink = null;
            this.labelAddress.Left = 3.073F;
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Style = "font-weight: bold";
            this.labelAddress.Text = "Address";
            this.labelAddress.Top = 0.167F;
            this.labelAddress.Width = 2.458F;
            // 
            // labelDateSuspended
            // 
            this.labelDateSuspended.Height = 0.315F;
            this.labelDateSuspended.HyperLink = null;
            this.labelDateSuspended.Left = 7.525001F;
            this.labelDateSuspended.Name = "labelDateSuspended";
            this.labelDateSuspended.Style = "font-weight: bold; vertical-align: bottom";
            this.labelDateSuspended.Text = "Date Suspended";
            this.labelDateSuspended.Top = 0.02F;
            this.labelDateSuspended.Width = 0.8960004F;
            // 
            // line2
            // 
            this.line2.Height = 1.192093E-07F;
            this.line2.Left = 2.136001F;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.3669999F;
            this.line2.Width = 0.8749988F;
            this.line2.X1 = 2.136001F;
            this.line2.X2 = 3.011F;
            this.line2.Y1 = 0.3669999F;
            this.line2.Y2 = 0.367F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0.367F;
            this.line3.Width = 2F;
            this.line3.X1 = 0F;
            this.line3.X2 = 2F;
            this.line3.Y1 = 0.367F;
            this.line3.Y2 = 0.367F;
            // 
            // line5
            // 
            this.line5.Height = 1.192093E-07F;
            this.line5.Left = 3.073F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.3669999F;
            this.line5.Width = 2.457999F;
            this.line5.X1 = 3.073F;
            this.line5.X2 = 5.530999F;
            this.line5.Y1 = 0.3669999F;
            this.line5.Y2 = 0.367F;
            // 
            // line6
            // 
            this.line6.Height = 0F;
            this.line6.Left = 7.525F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.367F;
            this.line6.Width = 0.8959994F;
            this.line6.X1 = 7.525F;
            this.line6.X2 = 8.421F;
            this.line6.Y1 = 0.367F;
            this.line6.Y2 = 0.367F;
            // 
            // labelSuspensionType
            // 
            this.labelSuspensionType.Height = 0.2F;
            this.labelSuspensionType.HyperLink = null;
            this.labelSuspensionType.Left = 8.521001F;
            this.labelSuspensionType.Name = "labelSuspensionType";
            this.labelSuspensionType.Style = "font-weight: bold";
            this.labelSuspensionType.Text = "Type of Suspension";
            this.labelSuspensionType.Top = 0.167F;
            this.labelSuspensionType.Width = 1.948999F;
            // 
            // line8
            // 
            this.line8.Height = 0F;
            this.line8.Left = 8.521001F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.367F;
            this.line8.Width = 1.948999F;
            this.line8.X1 = 8.521001F;
            this.line8.X2 = 10.47F;
            this.line8.Y1 = 0.367F;
            this.line8.Y2 = 0.367F;
            // 
            // labelCityStateZip
            // 
            this.labelCityStateZip.Height = 0.2F;
            this.labelCityStateZip.HyperLink = null;
            this.labelCityStateZip.Left = 5.584F;
            this.labelCityStateZip.Name = "labelCityStateZip";
            this.labelCityStateZip.Style = "font-weight: bold";
            this.labelCityStateZip.Text = "City, State, and Zip";
            this.labelCityStateZip.Top = 0.167F;
            this.labelCityStateZip.Width = 1.771F;
            // 
            // line9
            // 
            this.line9.Height = 0F;
            this.line9.Left = 5.584F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.367F;
            this.line9.Width = 1.771001F;
            this.line9.X1 = 5.584F;
            this.line9.X2 = 7.355001F;
            this.line9.Y1 = 0.367F;
            this.line9.Y2 = 0.367F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // SuspendedPeopleReport
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.25F;
            this.PageSettings.Margins.Left = 0.25F;
            this.PageSettings.Margins.Right = 0.25F;
            this.PageSettings.Margins.Top = 0.25F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.5F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; color: Black; ddo-char-set: 186; font-size: 9pt", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDateSuspended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSuspensionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDateSuspended)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelSuspensionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelCityStateZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion designer generated code

    }
}
