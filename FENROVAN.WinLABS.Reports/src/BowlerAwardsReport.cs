/*
 * Defines an ActiveReports section subreport that lists one person's awards as rows of date
 * bowled, local award and national award under a bold header block. The constructor passes the
 * connection string to SubReportBase and builds the layout. The caller then calls SetData with a
 * person id, which narrows the data to that person before the report runs.
 */
using System.Data;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports
{
	/// <summary>
	/// Subreport listing the awards of a bowler.
	/// </summary>
	public class BowlerAwardsReport : SubReportBase
	{
		#region ActiveReport Designer generated fields

		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.Data.Field field1;
		private GrapeCity.ActiveReports.Data.Field field2;
		private GrapeCity.ActiveReports.Data.Field field3;
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLocalAward1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox txtNationalAward1;
		#endregion
		
		public	BowlerAwardsReport(string connectionString) : base(connectionString)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Builds a single filter clause from the id, so 42 gives "PersonID = 42 ", and passes it
		/// to LoadData with an empty sort list.
		/// </summary>
		public void SetData(long personId)
		{	
			List<string> filters = new List<string>();

			filters.Add("PersonID = " + personId + " ");
			
			List<string> sorts = new List<string>();

			this.LoadData(filters, sorts);

		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            base.Dispose(disposing);
        }

		/// <summary>
		/// The header columns sit at Left 0.417, 1.521 and 3.645 to match the detail text boxes, so
		/// headings line up with the values beneath them.
		/// </summary>
		private void InitializeComponent() {
			GrapeCity.ActiveReports.Data.SqlDBDataSource sqlDBDataSource1 = new GrapeCity.ActiveReports.Data.SqlDBDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerAwardsReport));
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.txtDateBowled1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtLocalAward1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.txtNationalAward1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.field1 = new GrapeCity.ActiveReports.Data.Field();
			this.field2 = new GrapeCity.ActiveReports.Data.Field();
			this.field3 = new GrapeCity.ActiveReports.Data.Field();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			((System.ComponentModel.ISupportInitialize)(this.txtDateBowled1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocalAward1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNationalAward1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// detail
			// 
			this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtDateBowled1,
            this.txtLocalAward1,
            this.txtNationalAward1});
			this.detail.Height = 0.2291664F;
			this.detail.KeepTogether = true;
			this.detail.Name = "detail";
			// 
			// txtDateBowled1
			// 
			this.txtDateBowled1.DataField = "DateBowled";
			this.txtDateBowled1.Height = 0.2F;
			this.txtDateBowled1.Left = 0.4170001F;
			this.txtDateBowled1.Name = "txtDateBowled1";
			this.txtDateBowled1.OutputFormat = resources.GetString("txtDateBowled1.OutputFormat");
			this.txtDateBowled1.Text = "txtDateBowled1";
			this.txtDateBowled1.Top = 0F;
			this.txtDateBowled1.Width = 1F;
			// 
			// txtLocalAward1
			// 
			this.txtLocalAward1.DataField = "LocalAward";
			this.txtLocalAward1.Height = 0.2F;
			this.txtLocalAward1.Left = 1.521F;
			this.txtLocalAward1.Name = "txtLocalAward1";
			this.txtLocalAward1.Text = "txtLocalAward1";
			this.txtLocalAward1.Top = 0F;
			this.txtLocalAward1.Width = 2.021F;
			// 
			// txtNationalAward1
			// 
			this.txtNationalAward1.DataField = "NationalAward";
			this.txtNationalAward1.Height = 0.2F;
			this.txtNationalAward1.Left = 3.645F;
			this.txtNationalAward1.Name = "txtNationalAward1";
			this.txtNationalAward1.Text = "txtNationalAward1";
			this.txtNationalAward1.Top = 0F;
			this.txtNationalAward1.Width = 2.021F;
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
			// groupHeader1
			// 
			this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox1,
            this.textBox2,
            this.textBox3});
			this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
			this.groupHeader1.Height = 0.417F;
			this.groupHeader1.KeepTogether = true;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// textBox9
			// 
			this.textBox9.Height = 0.2F;
			this.textBox9.Left = 0.417F;
			this.textBox9.Name = "textBox9";
			this.textBox9.Style = "font-weight: bold";
			this.textBox9.Text = "Date Bowled";
			this.textBox9.Top = 0.217F;
			this.textBox9.Width = 1F;
			// 
			// textBox1
			// 
			this.textBox1.Height = 0.2F;
			this.textBox1.Left = 1.521F;
			this.textBox1.Name = "textBox1";
			this.textBox1.Style = "font-weight: bold";
			this.textBox1.Text = "Local Award";
			this.textBox1.Top = 0.217F;
			this.textBox1.Width = 1F;
			// 
			// textBox2
			// 
			this.textBox2.Height = 0.2F;
			this.textBox2.Left = 3.645F;
			this.textBox2.Name = "textBox2";
			this.textBox2.Style = "font-weight: bold";
			this.textBox2.Text = "National Award";
			this.textBox2.Top = 0.217F;
			this.textBox2.Width = 1.792F;
			// 
			// textBox3
			// 
			this.textBox3.Height = 0.2F;
			this.textBox3.Left = 0.4169998F;
			this.textBox3.Name = "textBox3";
			this.textBox3.Style = "font-size: 12pt; font-weight: bold";
			this.textBox3.Text = "Awards";
			this.textBox3.Top = 0F;
			this.textBox3.Width = 1.437F;
			// 
			// groupFooter1
			// 
			this.groupFooter1.Height = 0F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// BowlerAwardsReport
			// 
			this.MasterReport = false;
			this.CalculatedFields.Add(this.field1);
			this.CalculatedFields.Add(this.field2);
			this.CalculatedFields.Add(this.field3);
			sqlDBDataSource1.ConnectionString = "data source=reportserver.example;initial catalog=SampleLeagueDb;integrated security=SSPI;pe" +
    "rsist security info=False;user id=\"\"";
			sqlDBDataSource1.SQL = resources.GetString("sqlDBDataSource1.SQL");
			this.DataSource = sqlDBDataSource1;
			this.PageSettings.PaperHeight = 11F;
			this.PageSettings.PaperWidth = 8.5F;
			this.PrintWidth = 10.417F;
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: norm" +
            "al; font-size: 10pt; color: Black", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			((System.ComponentModel.ISupportInitialize)(this.txtDateBowled1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLocalAward1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNationalAward1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
	}
}
