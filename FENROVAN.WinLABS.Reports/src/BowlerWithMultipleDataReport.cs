/*
 * Produces a landscape bowler report grouped by center and then by bowler. Each bowler row shows
 * contact details and two sub-reports, one for memberships and one for awards. The constructor
 * builds the designer layout, stores the connection string and sets empty sort options. At
 * ReportStart the page setup is applied and the designer's SQL source is swapped for rows loaded
 * with the chosen sort key. Then one instance of each sub-report is created. Every detail Format
 * passes that row's ID to both shared sub-report instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Data;
using GrapeCity.ActiveReports.Document.Section;
using FENROVAN.WinLABS.Reports.Entities;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports
{
	[ReportInfo(
		RootCategory = "Sample",
		ReportCategory = "--",
        ReportName = "Bowler With Multiple Data Report",
        ReportPath = "FENROVAN.WinLABS.Reports.BowlerWithMultipleDataReport",
        Title = "Bowler With Multiple Data")]
    public class BowlerWithMultipleDataReport : ReportBase
	{
		/// <summary>
		/// Both sub-report instances stay null until ReportStart and are then shared by every
		/// detail row.
		/// </summary>
		private BowlerProfileMembershipReport        _bowlerMembershipsReport;
		private BowlerAwardsReport       _bowlerAwardsReport;
		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		/// <summary>
		/// These three are calculated fields whose formulas join two columns. The txtfield11/21/31
		/// boxes bind to them by Name, so renaming a field breaks that binding.
		/// </summary>
		private GrapeCity.ActiveReports.Data.Field field1;
		private GrapeCity.ActiveReports.Data.Field field2;
		private GrapeCity.ActiveReports.Data.Field field3;
		/// <summary>
		/// Breaks on CenterID. With RepeatStyle OnPage, the center heading is printed again at the
		/// top of each page the group continues onto.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCenterName1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter2;
		/// <summary>
		/// Sits in the detail at Top 0.292 with height 0.458. subReport2 starts at 0.896, so the
		/// two do not overlap inside the 1.417-high detail.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.Line line1;
		/// <summary>
		/// Breaks on ID, so its column headings print once per bowler, above that bowler's detail
		/// row.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.SubReport subReport2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAddress11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZip1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDaytimePhone1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBirthdate1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGender1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield21;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield31;
		/// <summary>
		/// These are heading labels that share Left offsets with the detail boxes so each heading
		/// lines up over its value. For example, "Zip" and txtZip1 both sit at Left 5.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox10;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox11;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox12;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox13;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox14;

		/// <summary>
		/// InitializeComponent must come first, because it creates the data source and sections
		/// that InitializeReport and ReportStart rely on.
		/// </summary>
		public BowlerWithMultipleDataReport(string connectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			InitializeReport(connectionString);
			// Subscribed after InitializeReport, so ConnectionString is already set when the
			// handler later builds the sub-reports.
			this.ReportStart += new EventHandler(this.BowlerWithMultipleDataReport_ReportStart);
		}

		private void BowlerWithMultipleDataReport_ReportStart(object sender, EventArgs e)
		{
			GetSelectionCriteriaDisplay();

			LoadPageSettings(PageOrientation.Landscape,0.25f,SupportedFonts.TimesNewRoman,0.17F);
            LoadHeader(this.pageHeader);
			LoadData();
            LoadFooter(pageFooter, 0f);

			// These must exist before the first detail Format fires.
			_bowlerMembershipsReport = new BowlerProfileMembershipReport(this.ConnectionString);
			_bowlerAwardsReport = new BowlerAwardsReport(this.ConnectionString);
		}

		/// <summary>
		/// Must run while DataSource is still the SqlDBDataSource built in InitializeComponent,
		/// because its SQL is the base query. It then replaces DataSource with the loaded data.
		/// </summary>
		private void LoadData()
		{
			List<string> criteriaSelection = new List<string>();
			List<string> orderBy = new List<string>();
			orderBy.Add(this.ReportOption.SortOption.Key);

			// The explicit cast throws InvalidCastException once DataSource has been replaced by
			// loaded data.
			SqlDBDataSource datasource = (SqlDBDataSource)this.DataSource;

			// The criteria list stays empty, so no filter is added. Only the single chosen sort
			// key is applied.
			QueryHelper.Load(datasource.SQL, criteriaSelection, orderBy);

			// QueryHelper returns the query that Load built, so Load must run before ToString.
			this.DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
		}

		private void InitializeReport(string connectionString)
		{
			ConnectionString = connectionString;
			SortOrder = 0;
			LoadReportOptions(this.Title);
			LoadSortOptions();
		}

		private void LoadReportOptions(string title)
		{
			this.ReportOption.Title = title;
			this.ReportOption.ShowSelectionCriteria = false;
		}

		private void LoadSortOptions()
		{
            // An empty list leaves no alternative sort for a caller to pick.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>();
		}

		private void GetSelectionCriteriaDisplay()
		{
		}

		/// <summary>
		/// Called for every bowler row. The two sub-report instances are created once in
		/// ReportStart and reused, so each row must reattach them and reload them with its own
		/// bowler id.
		/// </summary>
		private void detail_Format(object sender, EventArgs e)
		{
			// Unboxing to long throws InvalidCastException if the ID column comes back as another
			// numeric type or as DBNull.
			long bowlerId = (long)(this.Fields["ID"].Value);

			//Load memberships subreport
			this.subReport1.Report = _bowlerMembershipsReport;
			_bowlerMembershipsReport.SetData(bowlerId, null);

			//Load awards subreport
			this.subReport2.Report = _bowlerAwardsReport;
			_bowlerAwardsReport.SetData(bowlerId);

		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		#region ActiveReport Designer generated code
		/// <summary>
		/// Grouping is by CenterID (outer) and then ID (inner). ActiveReports starts a group
		/// whenever the DataField value changes, so rows not ordered by center split a center into
		/// several groups.
		/// </summary>
		private void InitializeComponent()
		{
			GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerWithMultipleDataReport));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.subReport1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.field1 = new GrapeCity.ActiveReports.Data.Field();
			this.field2 = new GrapeCity.ActiveReports.Data.Field();
			this.field3 = new GrapeCity.ActiveReports.Data.Field();
			this.groupHeader2 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.txtCenterName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.subReport2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
			this.txtfield31 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtfield21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtfield11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtGender1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtBirthdate1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtDaytimePhone1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtZip1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtAddress11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox14 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox13 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox12 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox10 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBirthdate1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaytimePhone1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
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
            this.txtAddress11,
            this.txtZip1,
            this.txtDaytimePhone1,
            this.txtBirthdate1,
            this.txtGender1,
            this.textBox1,
            this.txtfield11,
            this.txtfield21,
            this.txtfield31,
            this.subReport1,
            this.subReport2});
			this.detail.Height = 1.416666F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			this.detail.Format += new System.EventHandler(this.detail_Format);
			// 
			// subReport1
			// 
			this.subReport1.CloseBorder = false;
			this.subReport1.Height = 0.4583333F;
			this.subReport1.Left = 2.607703E-08F;
			this.subReport1.Name = "subReport1";
			this.subReport1.Report = null;
			this.subReport1.ReportName = "subReport1";
			this.subReport1.Top = 0.2920001F;
			this.subReport1.Width = 10.417F;
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// field1
			// 
			this.field1.DefaultValue = null;
			this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.String;
			this.field1.Formula = "FirstName + \' \' + LastName";
			this.field1.Name = "field1";
			this.field1.Tag = null;
			// 
			// field2
			// 
			this.field2.DefaultValue = null;
			this.field2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
			this.field2.Formula = "NationalIDPrefix + \'-\' + NationalIDSuffix";
			this.field2.Name = "field2";
			this.field2.Tag = null;
			// 
			// field3
			// 
			this.field3.DefaultValue = null;
			this.field3.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
			this.field3.Formula = "City + \', \' + State";
			this.field3.Name = "field3";
			this.field3.Tag = null;
			// 
			// groupHeader2
			// 
			this.groupHeader2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtCenterName1,
            this.textBox2});
			this.groupHeader2.DataField = "CenterID";
			this.groupHeader2.Height = 0.2608333F;
			this.groupHeader2.Name = "groupHeader2";
			this.groupHeader2.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
			// 
			// txtCenterName1
			// 
			this.txtCenterName1.DataField = "CenterName";
			this.txtCenterName1.Height = 0.2F;
			this.txtCenterName1.Left = 0.645F;
			this.txtCenterName1.Name = "txtCenterName1";
			this.txtCenterName1.Style = "font-size: 12pt; font-weight: bold";
			this.txtCenterName1.Text = "txtCenterName1";
			this.txtCenterName1.Top = 0F;
			this.txtCenterName1.Width = 3.146F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.2F;
			this.textBox2.Left = 0.03200006F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-size: 12pt; font-weight: bold";
			this.textBox2.Text = "Center";
			this.textBox2.Top = 0F;
			this.textBox2.Width = 1F;
			// 
			// groupFooter2
			// 
			this.groupFooter2.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1});
			this.groupFooter2.Height = 0.08333333F;
			this.groupFooter2.Name = "groupFooter2";
			// 
			// line1
			// 
			this.line1.Height = 0.0004166365F;
			this.line1.Left = 0.03150082F;
			this.line1.LineWeight = 1F;
			this.line1.Name = "line1";
			this.line1.Top = 0F;
			this.line1.Width = 10.3545F;
			this.line1.X1 = 10.386F;
			this.line1.X2 = 0.03150082F;
			this.line1.Y1 = 0.0004166365F;
			this.line1.Y2 = 0F;
			// 
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox10,
            this.textBox11,
            this.textBox12,
            this.textBox13,
            this.textBox14});
			this.groupHeader1.DataField = "ID";
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0.1041667F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// subReport2
			// 
			this.subReport2.CloseBorder = false;
			this.subReport2.Height = 0.4583333F;
			this.subReport2.Left = 0F;
			this.subReport2.Name = "subReport2";
			this.subReport2.Report = null;
			this.subReport2.ReportName = "subReport2";
			this.subReport2.Top = 0.896F;
			this.subReport2.Width = 10.417F;
			// 
			// txtfield31
			// 
			this.txtfield31.DataField = "field3";
			this.txtfield31.Height = 0.2F;
			this.txtfield31.Left = 3.875F;
			this.txtfield31.Name = "txtfield31";
			this.txtfield31.Text = "txtfield31";
			this.txtfield31.Top = 0F;
			this.txtfield31.Width = 1F;
			// 
			// txtfield21
			// 
			this.txtfield21.DataField = "field2";
			this.txtfield21.Height = 0.2F;
			this.txtfield21.Left = 1.511F;
			this.txtfield21.Name = "txtfield21";
			this.txtfield21.Text = "txtfield21";
			this.txtfield21.Top = 0F;
			this.txtfield21.Width = 1F;
			// 
			// txtfield11
			// 
			this.txtfield11.DataField = "field1";
			this.txtfield11.Height = 0.2F;
			this.txtfield11.Left = 0.062F;
			this.txtfield11.Name = "txtfield11";
			this.txtfield11.Text = "txtfield11";
			this.txtfield11.Top = 0F;
			this.txtfield11.Width = 1.375F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 9.157F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Text = "123";
			this.textBox1.Top = 0F;
			this.textBox1.Width = 1F;
			// 
			// txtGender1
			// 
			this.txtGender1.DataField = "Gender";
			this.txtGender1.Height = 0.2F;
			this.txtGender1.Left = 8.063002F;
			this.txtGender1.Name = "txtGender1";
			this.txtGender1.Text = "txtGender1";
			this.txtGender1.Top = 0F;
			this.txtGender1.Width = 1F;
			// 
			// txtBirthdate1
			// 
			this.txtBirthdate1.DataField = "Birthdate";
			this.txtBirthdate1.Height = 0.2F;
			this.txtBirthdate1.Left = 7.23F;
			this.txtBirthdate1.Name = "txtBirthdate1";
			this.txtBirthdate1.OutputFormat = resources.GetString("txtBirthdate1.OutputFormat");
			this.txtBirthdate1.Text = "txtBirthdate1";
			this.txtBirthdate1.Top = 0F;
			this.txtBirthdate1.Width = 0.7810006F;
			// 
			// txtDaytimePhone1
			// 
			this.txtDaytimePhone1.DataField = "DaytimePhone";
			this.txtDaytimePhone1.Height = 0.2F;
			this.txtDaytimePhone1.Left = 6.094F;
			this.txtDaytimePhone1.Name = "txtDaytimePhone1";
			this.txtDaytimePhone1.Text = "txtDaytimePhone1";
			this.txtDaytimePhone1.Top = 0F;
			this.txtDaytimePhone1.Width = 1F;
			// 
			// txtZip1
			// 
			this.txtZip1.DataField = "Zip";
			this.txtZip1.Height = 0.2F;
			this.txtZip1.Left = 5F;
			this.txtZip1.Name = "txtZip1";
			this.txtZip1.Text = "txtZip1";
			this.txtZip1.Top = 0F;
			this.txtZip1.Width = 1F;
			// 
			// txtAddress11
			// 
			this.txtAddress11.DataField = "Address1";
			this.txtAddress11.Height = 0.2F;
			this.txtAddress11.Left = 2.572F;
			this.txtAddress11.Name = "txtAddress11";
			this.txtAddress11.Text = "txtAddress11";
			this.txtAddress11.Top = 0F;
			this.txtAddress11.Width = 1.219F;
			// 
			// textBox14
			// 
			this.textBox14.Height = 0.2F;
			this.textBox14.Left = 6.094F;
			this.textBox14.Name = "textBox14";
			this.textBox14.Style = "font-weight: bold";
			this.textBox14.Text = "Evening Phone";
			this.textBox14.Top = 0F;
			this.textBox14.Width = 1.063001F;
			// 
			// textBox13
			// 
			this.textBox13.Height = 0.2F;
			this.textBox13.Left = 5F;
			this.textBox13.Name = "textBox13";
			this.textBox13.Style = "font-weight: bold";
			this.textBox13.Text = "Zip";
			this.textBox13.Top = 0F;
			this.textBox13.Width = 1F;
			// 
			// textBox12
			// 
			this.textBox12.Height = 0.2F;
			this.textBox12.Left = 3.875F;
			this.textBox12.Name = "textBox12";
			this.textBox12.Style = "font-weight: bold";
			this.textBox12.Text = "City, State";
			this.textBox12.Top = 0F;
			this.textBox12.Width = 1F;
			// 
			// textBox11
			// 
			this.textBox11.Height = 0.2F;
			this.textBox11.Left = 2.572F;
			this.textBox11.Name = "textBox11";
			this.textBox11.Style = "font-weight: bold";
			this.textBox11.Text = "Address";
			this.textBox11.Top = 0F;
			this.textBox11.Width = 1F;
			// 
			// textBox10
			// 
			this.textBox10.Height = 0.2F;
			this.textBox10.Left = 1.511F;
			this.textBox10.Name = "textBox10";
			this.textBox10.Style = "font-weight: bold";
			this.textBox10.Text = "Number";
			this.textBox10.Top = 0F;
			this.textBox10.Width = 1F;
			// 
			// textBox9
			// 
			this.textBox9.Height = 0.2F;
			this.textBox9.Left = 0.062F;
			this.textBox9.Name = "textBox9";
			this.textBox9.Style = "font-weight: bold";
			this.textBox9.Text = "Bowler Name";
			this.textBox9.Top = 0F;
			this.textBox9.Width = 1F;
			// 
			// BowlerWithMultipleDataReport
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.field1);
			this.CalculatedFields.Add(this.field2);
			this.CalculatedFields.Add(this.field3);
			sqlDBDataSource1.ConnectionString = "data source=reportserver.example;initial catalog=LeagueData;integrated security=SSPI;per" +
    "sist security info=False;user id=\"\"";
			sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
			this.DataSource = sqlDBDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.447F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader2);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.groupFooter2);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
            "size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic" +
            "", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtCenterName1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield31)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield21)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtfield11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBirthdate1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDaytimePhone1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
