/*
 * Builds a section subreport that prints one person's season averages as a ruled table: a rounded
 * grey header band with column captions, then one bordered detail row per record. The constructor
 * builds the layout, then attaches the ReportStart and per-row Format handlers, then sets the
 * shared row-shading style. Data is loaded by calling LoadData(long). That method assembles field,
 * join, filter and sort lists into a QueryHelper, runs the resulting SQL against the base
 * ConnectionString, and passes the returned table on. Each detail row then takes its back colour
 * from RowBackgroundUtility as it formats.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Shared;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Shared
{
    /// <summary>
    /// Inherits ConnectionString and the DataTable overload of LoadData from SubReportBase, which
    /// this class uses to fetch and hand over its rows.
    /// </summary>
    public class BowlerAchievementsSubR : SubReportBase
    {
        /// <summary>
        /// Section and control fields are created in InitializeComponent. Only detail is used after
        /// construction, to wire and shade each row.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.ReportHeader reportHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.ReportFooter reportFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line5;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line line2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line7;
        /// <summary>
        /// These text boxes show query columns through DataField, so each binding depends on the
        /// column name or alias in LoadData(long).
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBowlingYear;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtLeagueName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGameFormat;
        private GrapeCity.ActiveReports.SectionReportModel.Line line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Line line8;
        private GrapeCity.ActiveReports.SectionReportModel.Line line12;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtbowleingSeason;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGames;
        private GrapeCity.ActiveReports.SectionReportModel.Line line13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        /// <summary>
        /// The connection string goes to the base class, and LoadData(long) later reads it back as
        /// ConnectionString.
        /// </summary>
        public BowlerAchievementsSubR(string connectionString) : base(connectionString)
        {
            // This must run first, because the handler wiring below dereferences this.detail,
            // which is null until InitializeComponent creates it.
            InitializeComponent();

            this.ReportStart += new EventHandler(BowlerProductSubRStart);
            // Registered alongside the designer's detail_Format handler, so both run for each row.
            this.detail.Format += new EventHandler(this.DetailFormat);

            // Runs after the handlers are attached, but still before any row formats.
            InitializeReport();
        }

        /// <summary>
        /// Runs once when the report starts. It calls the parameterless LoadData, whose body is
        /// empty, so rows loaded earlier through LoadData(long) are left as they were.
        /// </summary>
        private void BowlerProductSubRStart(object sender, EventArgs e)
        {
            LoadData();
        }

        #region Private Methods

        private void InitializeReport()
        {
            // LoadSortOptions does nothing. Row order comes only from the SortOptions list in
            // LoadData(long).
            LoadSortOptions();
            // Set before any detail row formats, so shading starts from the chosen odd-row style.
            RowBackgroundUtility.Style = RowBackgroundStyle.OddRow;
        }

        /// <summary>
        /// Has an empty body. Its only caller is the ReportStart handler.
        /// </summary>
        public void LoadData()
        {

        }

        private void LoadSortOptions()
        {
        }

        private void DetailFormat(object sender, EventArgs e)
        {
            // Runs once per detail row as it is formatted, so the row shade comes from
            // RowBackgroundUtility in print order.
            this.detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// Fetches every season average for one person and binds the result to this subreport.
        /// </summary>
        internal void LoadData(long PersonID)
        {
            // Aliases here must match the DataField names of the detail text boxes
            // ("bowleingSeason", "GameFormat", "LeagueName"). Renaming one blanks its column. Any
            // Season code other than 'W' or 'S' yields NULL, so that season cell prints empty.
            List<string> Fields = new List<string>()
            {
                "ba.PersonID",
                "ba.BowlingYear",
                "CASE WHEN ba.Season = 'W' THEN 'Winter' WHEN ba.Season = 'S' THEN 'Summer' END AS bowleingSeason ",
                "ba.Pins",
                "ba.Games",
                "ba.Average",
                "gf.Abbreviation as GameFormat",
                "ba.Hand",
                "ob.Name as LeagueName "
            };

            // PersonID is a long, so the concatenated filter text is always numeric.
            List<string> Filters = new List<string>()
            {
                "ba.PersonID =" + PersonID
            };

            // Sorts by year ascending, then by average descending within a year.
            List<string> SortOptions = new List<string>()
            {
                "ba.BowlingYear", " ba.Average DESC "
            };

            // INNER JOINs drop any average whose session, organized bowling record or game format
            // code has no match, so such seasons never appear.
            var QueryHelper = new FENROVAN.WinLABS.Reporting.Common.QueryHelper(Fields,
                @"FROM BowlerAverage AS ba INNER JOIN
                         OBSession AS s ON ba.OBSessionID = s.ID INNER JOIN
                         OrganizedBowling AS ob ON s.OrganizedBowlingID = ob.ID INNER JOIN
                         GameFormat AS gf ON ba.GameFormat = gf.Code
                                    ", Filters, SortOptions);

            // QueryHelper.ToString() yields the SQL text built from the field, FROM, filter and
            // sort lists above.
            DataTable dt =
                DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            // Hands the fetched rows to the DataTable overload of LoadData, so the detail section
            // prints one row per record.
            LoadData(dt);
        }

        /// <summary>
        /// The designer attaches this handler before the constructor attaches DetailFormat.
        /// Handlers run in the order they were added, so this empty one runs first on each row.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {

        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BowlerAchievementsSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtBowlingYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGameFormat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtbowleingSeason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbowleingSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Name = "detail"; this.detail.Format += new System.EventHandler(this.detail_Format);
            this.detail.Height = 0.24F;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line7,
            this.txtBowlingYear,
            this.txtLeagueName,
            this.txtGameFormat,
            this.line10,
            this.line12,
            this.txtbowleingSeason,
            this.txtGames});
            
            // 
            // line1
            // 
            this.line1.Height = 0.1939167F;
            this.line1.Left = 4.835F;
            this.line1.Name = "line1";
            this.line1.Top = 0.01F;
            this.line1.Width = 0F;
            this.line1.X1 = 4.835F;
            this.line1.X2 = 4.835F;
            this.line1.Y1 = 0.01F;
            this.line1.Y2 = 0.2039167F;
            this.line1.LineWeight = 0.5F;
            // 
            // line2
            // 
            this.line2.Height = 0.1939167F;
            this.line2.Left = 1.7F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01F;
            this.line2.Width = 0F;
            this.line2.X1 = 1.7F;
            this.line2.X2 = 1.7F;
            this.line2.Y1 = 0.01F;
            this.line2.Y2 = 0.2039167F;
            this.line2.LineWeight = 0.5F;
            // 
            // line3
            // 
            this.line3.Height = 0.0005000085F;
            this.line3.Left = 0.1538332F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2075F;
            this.line3.Width = 7.322166F;
            this.line3.X1 = 7.476F;
            this.line3.X2 = 0.1538332F;
            this.line3.Y1 = 0.208F;
            this.line3.Y2 = 0.2075F;
            this.line3.LineWeight = 0.5F;
            // 
            // line4
            // 
            this.line4.Height = 0.1939167F;
            this.line4.Left = 7.478F;
            this.line4.Name = "line4";
            this.line4.Top = 0.014F;
            this.line4.Width = 0.001999855F;
            this.line4.X1 = 7.478F;
            this.line4.X2 = 7.48F;
            this.line4.Y1 = 0.014F;
            this.line4.Y2 = 0.2079167F;
            this.line4.LineWeight = 1F;
            // 
            // line7
            // 
            this.line7.Height = 0.1939167F;
            this.line7.Left = 0.154F;
            this.line7.Name = "line7";
            this.line7.Top = 0.014F;
            this.line7.Width = 0F;
            this.line7.X1 = 0.154F;
            this.line7.X2 = 0.154F;
            this.line7.Y1 = 0.014F;
            this.line7.Y2 = 0.2079167F;
            this.line7.LineWeight = 1F;
            // 
            // txtBowlingYear
            // 
            this.txtBowlingYear.DataField = "BowlingYear";
            this.txtBowlingYear.Height = 0.17F;
            this.txtBowlingYear.Left = 0.207F;
            this.txtBowlingYear.Name = "txtBowlingYear";
            this.txtBowlingYear.Text = "txtBowlingYear";
            this.txtBowlingYear.Top = 0.025F;
            this.txtBowlingYear.Width = 0.8710001F;
            // 
            // txtLeagueName
            // 
            this.txtLeagueName.DataField = "LeagueName";
            this.txtLeagueName.Height = 0.17F;
            this.txtLeagueName.Left = 4.933F;
            this.txtLeagueName.Name = "txtLeagueName";
            this.txtLeagueName.Text = "txtLeagueName";
            this.txtLeagueName.Top = 0.025F;
            this.txtLeagueName.Width = 2.493F;
            // 
            // txtGameFormat
            // 
            this.txtGameFormat.DataField = "GameFormat";
            this.txtGameFormat.Height = 0.17F;
            this.txtGameFormat.Left = 3.135F;
            this.txtGameFormat.Name = "txtGameFormat";
            this.txtGameFormat.OutputFormat = resources.GetString("txtGameFormat.OutputFormat");
            this.txtGameFormat.Text = "txtGameFormat";
            this.txtGameFormat.Top = 0.025F;
            this.txtGameFormat.Width = 1.634F;
            // 
            // line10
            // 
            this.line10.Height = 0.1939167F;
            this.line10.Left = 3.085F;
            this.line10.Name = "line10";
            this.line10.Top = 0.014F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.085F;
            this.line10.X2 = 3.085F;
            this.line10.Y1 = 0.014F;
            this.line10.Y2 = 0.2079167F;
            this.line10.LineWeight = 0.5F;
            // 
            // line12
            // 
            this.line12.Height = 0.1939167F;
            this.line12.Left = 1.139F;
            this.line12.Name = "line12";
            this.line12.Top = 0.014F;
            this.line12.Width = 0F;
            this.line12.X1 = 1.139F;
            this.line12.X2 = 1.139F;
            this.line12.Y1 = 0.014F;
            this.line12.Y2 = 0.2079167F;
            this.line12.LineWeight = 0.5F;
            // 
            // txtbowleingSeason
            // 
            this.txtbowleingSeason.DataField = "bowleingSeason";
            this.txtbowleingSeason.Height = 0.17F;
            this.txtbowleingSeason.Left = 1.179F;
            this.txtbowleingSeason.Name = "txtbowleingSeason";
            this.txtbowleingSeason.Text = "txtbowleingSeason";
            this.txtbowleingSeason.Top = 0.025F;
            this.txtbowleingSeason.Width = 0.4810001F;
            // 
            // txtGames
            // 
            this.txtGames.DataField = "Games";
            this.txtGames.Height = 0.17F;
            this.txtGames.Left = 1.774F;
            this.txtGames.Name = "txtGames";
            this.txtGames.Text = "txtGames";
            this.txtGames.Top = 0.025F;
            this.txtGames.Width = 1.262F;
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
            this.groupHeader1.Height = 0.214F;
            this.groupHeader1.Name = "groupHeader1";
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.label1,
            this.label3,
            this.line5,
            this.line6,
            this.label4,
            this.line8,
            this.line13,
            this.label6,
            this.label8});
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape1.Height = 0.19F;
            this.shape1.Left = 0.167F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.023F;
            this.shape1.Width = 7.324F;
            // 
            // label1
            // 
            this.label1.Height = 0.17F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.177F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center";
            this.label1.Text = "Data Bowled";
            this.label1.Top = 0.033F;
            this.label1.Width = 0.901F;
            // 
            // label3
            // 
            this.label3.Height = 0.17F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.933F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center";
            this.label3.Text = "Award";
            this.label3.Top = 0.034F;
            this.label3.Width = 2.492F;
            // 
            // line5
            // 
            this.line5.Height = 0.1839167F;
            this.line5.Left = 4.835F;
            this.line5.Name = "line5";
            this.line5.Top = 0.024F;
            this.line5.Width = 0F;
            this.line5.X1 = 4.835F;
            this.line5.X2 = 4.835F;
            this.line5.Y1 = 0.024F;
            this.line5.Y2 = 0.2079167F;
            this.line5.LineWeight = 1F;
            // 
            // line6
            // 
            this.line6.Height = 0.1939167F;
            this.line6.Left = 1.714F;
            this.line6.Name = "line6";
            this.line6.Top = 0.019F;
            this.line6.Width = 0F;
            this.line6.X1 = 1.714F;
            this.line6.X2 = 1.714F;
            this.line6.Y1 = 0.019F;
            this.line6.Y2 = 0.2129167F;
            this.line6.LineWeight = 1F;
            // 
            // label4
            // 
            this.label4.Height = 0.168F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.135F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center";
            this.label4.Text = "League or Tournament";
            this.label4.Top = 0.033F;
            this.label4.Width = 1.621F;
            // 
            // line8
            // 
            this.line8.Height = 0.1839167F;
            this.line8.Left = 3.085F;
            this.line8.Name = "line8";
            this.line8.Top = 0.024F;
            this.line8.Width = 0F;
            this.line8.X1 = 3.085F;
            this.line8.X2 = 3.085F;
            this.line8.Y1 = 0.024F;
            this.line8.Y2 = 0.2079167F;
            this.line8.LineWeight = 1F;
            // 
            // line13
            // 
            this.line13.Height = 0.1839167F;
            this.line13.Left = 1.139F;
            this.line13.Name = "line13";
            this.line13.Top = 0.023F;
            this.line13.Width = 0F;
            this.line13.X1 = 1.139F;
            this.line13.X2 = 1.139F;
            this.line13.Y1 = 0.023F;
            this.line13.Y2 = 0.2069167F;
            this.line13.LineWeight = 1F;
            // 
            // label6
            // 
            this.label6.Height = 0.17F;
            this.label6.HyperLink = null;
            this.label6.Left = 1.179F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center";
            this.label6.Text = "Score";
            this.label6.Top = 0.03200001F;
            this.label6.Width = 0.4810001F;
            // 
            // label8
            // 
            this.label8.Height = 0.17F;
            this.label8.HyperLink = null;
            this.label8.Left = 1.774F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center";
            this.label8.Text = "Achievement";
            this.label8.Top = 0.033F;
            this.label8.Width = 1.262F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BowlerAchievementsSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.Sections.Add(this.reportFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
                        "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbowleingSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        /// <summary>
        /// Adds no cleanup of its own and passes disposal straight to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        #endregion
    }
}
