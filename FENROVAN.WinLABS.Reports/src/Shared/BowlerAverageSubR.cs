/*
 * Builds a sub-report that lists one bowler's averages as a ruled table. Each detail row is one
 * BowlerAverage record, and group-header labels name the columns. LoadData(long) builds a query
 * with QueryHelper for a single person, runs it through DataHelper and passes the table to the
 * LoadData overload that takes a DataTable. Each text box binds by DataField to a column alias in
 * that query. The DetailFormat handler shades the rows.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports.Shared
{
    public class BowlerAverageSubR : SubReportBase
    {
        public BowlerAverageSubR(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
            // The parameterless LoadData that runs at report start has an empty body, so the rows
            // come through LoadData(long).
            base.ReportStart += new EventHandler(BowlerProductSubRStart);
            // InitializeComponent also attaches detail_Format, so both handlers run for each row.
            detail.Format += DetailFormat;
            InitializeReport();
        }

        private void BowlerProductSubRStart(object sender, EventArgs e)
        {
            LoadData();
        }

        private void InitializeReport()
        {
            LoadSortOptions();
            RowBackgroundUtility.Style = Entities.RowBackgroundStyle.OddRow;
        }

        public void LoadData()
        {

        }

        private void LoadSortOptions()
        {
        }

        /// <summary>
        /// GetBackColor is called once per formatted row, and the OddRow style set in
        /// InitializeReport decides which rows get shaded.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            // Set detail background color
            detail.BackColor = RowBackgroundUtility.GetBackColor();
        }

        internal void LoadData(long PersonID)
        {
            // The season CASE maps 'W' to Winter and 'S' to Summer, and any other code gives NULL.
            // The aliases bowleingSeason, GameFormat and LeagueName must match the DataField
            // values of the text boxes.
            List<string> fields = new List<string>
            {
                "ba.PersonID",
                "ba.BowlingYear",
                "CASE WHEN ba.Season = 'W' THEN 'Winter' WHEN ba.Season = 'S' THEN 'Summer' END AS bowleingSeason " ,
                "ba.Pins",
                "ba.Games",
                "ba.Average",
                "gf.Abbreviation as GameFormat",
                "ba.Hand",
                "ob.Name as LeagueName "
            };

            List<string> wherefields = new List<string>
            {
                "ba.PersonID =" +PersonID
            };

            List<string> sortFields = new List<string>();

            // Rows sort by year ascending, then by average descending within each year.
            sortFields.Add("ba.BowlingYear");
            sortFields.Add(" ba.Average DESC ");

            // With inner joins, an average with no matching session, league or game-format code is
            // dropped.
            QueryHelper.Load(fields, @"FROM BowlerAverage AS ba INNER JOIN
                         OBSession AS s ON ba.OBSessionID = s.ID INNER JOIN
                         OrganizedBowling AS ob ON s.OrganizedBowlingID = ob.ID INNER JOIN
                         GameFormat AS gf ON ba.GameFormat = gf.Code
                                    ",
                                    wherefields, sortFields);

            // QueryHelper.ToString() returns the SQL assembled by the Load call above.
            DataTable dt = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());
            LoadData(dt);
        }

        private void detail_Format(object sender, EventArgs e)
        {

        }

        #region ActiveReport Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private ReportHeader reportHeader1;
        private ReportFooter reportFooter1;
        private GroupHeader groupHeader1;
        private GroupFooter groupFooter1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Line line6;
        private Shape shape1;
        private Line line5;
        private Line line1;
        private Line line2;
        private Line line3;
        private Line line4;
        private Line line7;
        private TextBox txtBowlingYear;
        private TextBox txtAverage;
        private TextBox txtLeagueName;
        private TextBox txtGameFormat;
        private TextBox txtHand;
        private Line line10;
        private Line line11;
        private Label label4;
        private Label label5;
        private Line line8;
        private Line line9;
        private Line line12;
        private TextBox txtbowleingSeason;
        private Line line15;
        private TextBox txtPins;
        private TextBox txtGames;
        private Line line17;
        private Line line13;
        private Label label6;
        private Line line14;
        private Label label7;
        private Label label8;
        private Line line16;
        /// <summary>
        /// The header rules at 0.828, 3.085, 4.2 and 4.835 inches share their x with the detail
        /// rules, so the label borders line up with the data columns.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerAverageSubR));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line7 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtBowlingYear = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAverage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLeagueName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGameFormat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHand = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtbowleingSeason = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtPins = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtGames = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.reportHeader1 = new GrapeCity.ActiveReports.SectionReportModel.ReportHeader();
            this.reportFooter1 = new GrapeCity.ActiveReports.SectionReportModel.ReportFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line8 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbowleingSeason)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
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
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line1,
            this.line2,
            this.line3,
            this.line4,
            this.line7,
            this.txtBowlingYear,
            this.txtAverage,
            this.txtLeagueName,
            this.txtGameFormat,
            this.txtHand,
            this.line10,
            this.line11,
            this.line12,
            this.txtbowleingSeason,
            this.line15,
            this.txtPins,
            this.txtGames,
            this.line17});
            this.detail.Height = 0.24F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // line1
            // 
            this.line1.Height = 0.1939167F;
            this.line1.Left = 4.835F;
            this.line1.LineWeight = 0.5F;
            this.line1.Name = "line1";
            this.line1.Top = 0.01F;
            this.line1.Width = 0F;
            this.line1.X1 = 4.835F;
            this.line1.X2 = 4.835F;
            this.line1.Y1 = 0.01F;
            this.line1.Y2 = 0.2039167F;
            // 
            // line2
            // 
            this.line2.Height = 0.1939167F;
            this.line2.Left = 1.98F;
            this.line2.LineWeight = 0.5F;
            this.line2.Name = "line2";
            this.line2.Top = 0.01F;
            this.line2.Width = 0F;
            this.line2.X1 = 1.98F;
            this.line2.X2 = 1.98F;
            this.line2.Y1 = 0.01F;
            this.line2.Y2 = 0.2039167F;
            // 
            // line3
            // 
            this.line3.Height = 0.0004999936F;
            this.line3.Left = 0.1538332F;
            this.line3.LineWeight = 0.5F;
            this.line3.Name = "line3";
            this.line3.Top = 0.2075F;
            this.line3.Width = 7.322166F;
            this.line3.X1 = 7.476F;
            this.line3.X2 = 0.1538332F;
            this.line3.Y1 = 0.208F;
            this.line3.Y2 = 0.2075F;
            // 
            // line4
            // 
            this.line4.Height = 0.1939167F;
            this.line4.Left = 7.478F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.014F;
            this.line4.Width = 0.001999855F;
            this.line4.X1 = 7.478F;
            this.line4.X2 = 7.48F;
            this.line4.Y1 = 0.014F;
            this.line4.Y2 = 0.2079167F;
            // 
            // line7
            // 
            this.line7.Height = 0.1939167F;
            this.line7.Left = 0.154F;
            this.line7.LineWeight = 1F;
            this.line7.Name = "line7";
            this.line7.Top = 0.014F;
            this.line7.Width = 0F;
            this.line7.X1 = 0.154F;
            this.line7.X2 = 0.154F;
            this.line7.Y1 = 0.014F;
            this.line7.Y2 = 0.2079167F;
            // 
            // txtBowlingYear
            // 
            this.txtBowlingYear.DataField = "BowlingYear";
            this.txtBowlingYear.Height = 0.17F;
            this.txtBowlingYear.Left = 0.237F;
            this.txtBowlingYear.Name = "txtBowlingYear";
            this.txtBowlingYear.Text = "txtBowlingYear";
            this.txtBowlingYear.Top = 0.025F;
            this.txtBowlingYear.Width = 0.531F;
            // 
            // txtAverage
            // 
            this.txtAverage.DataField = "Average";
            this.txtAverage.Height = 0.17F;
            this.txtAverage.Left = 2.635F;
            this.txtAverage.Name = "txtAverage";
            this.txtAverage.OutputFormat = resources.GetString("txtAverage.OutputFormat");
            this.txtAverage.Text = "txtAverage";
            this.txtAverage.Top = 0.025F;
            this.txtAverage.Width = 0.3965003F;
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
            this.txtGameFormat.Width = 0.9880001F;
            // 
            // txtHand
            // 
            this.txtHand.DataField = "Hand";
            this.txtHand.Height = 0.17F;
            this.txtHand.Left = 4.26F;
            this.txtHand.Name = "txtHand";
            this.txtHand.OutputFormat = resources.GetString("txtHand.OutputFormat");
            this.txtHand.Text = "txtHand";
            this.txtHand.Top = 0.025F;
            this.txtHand.Width = 0.4950005F;
            // 
            // line10
            // 
            this.line10.Height = 0.1939167F;
            this.line10.Left = 3.085F;
            this.line10.LineWeight = 0.5F;
            this.line10.Name = "line10";
            this.line10.Top = 0.014F;
            this.line10.Width = 0F;
            this.line10.X1 = 3.085F;
            this.line10.X2 = 3.085F;
            this.line10.Y1 = 0.014F;
            this.line10.Y2 = 0.2079167F;
            // 
            // line11
            // 
            this.line11.Height = 0.1939167F;
            this.line11.Left = 4.2F;
            this.line11.LineWeight = 0.5F;
            this.line11.Name = "line11";
            this.line11.Top = 0.014F;
            this.line11.Width = 0F;
            this.line11.X1 = 4.2F;
            this.line11.X2 = 4.2F;
            this.line11.Y1 = 0.014F;
            this.line11.Y2 = 0.2079167F;
            // 
            // line12
            // 
            this.line12.Height = 0.1939167F;
            this.line12.Left = 0.8280001F;
            this.line12.LineWeight = 0.5F;
            this.line12.Name = "line12";
            this.line12.Top = 0.014F;
            this.line12.Width = 0F;
            this.line12.X1 = 0.8280001F;
            this.line12.X2 = 0.8280001F;
            this.line12.Y1 = 0.014F;
            this.line12.Y2 = 0.2079167F;
            // 
            // txtbowleingSeason
            // 
            this.txtbowleingSeason.DataField = "bowleingSeason";
            this.txtbowleingSeason.Height = 0.17F;
            this.txtbowleingSeason.Left = 0.868F;
            this.txtbowleingSeason.Name = "txtbowleingSeason";
            this.txtbowleingSeason.Text = "txtbowleingSeason";
            this.txtbowleingSeason.Top = 0.025F;
            this.txtbowleingSeason.Width = 0.4810001F;
            // 
            // line15
            // 
            this.line15.Height = 0.1939167F;
            this.line15.Left = 1.399F;
            this.line15.LineWeight = 0.5F;
            this.line15.Name = "line15";
            this.line15.Top = 0.01F;
            this.line15.Width = 0F;
            this.line15.X1 = 1.399F;
            this.line15.X2 = 1.399F;
            this.line15.Y1 = 0.01F;
            this.line15.Y2 = 0.2039167F;
            // 
            // txtPins
            // 
            this.txtPins.DataField = "Pins";
            this.txtPins.Height = 0.17F;
            this.txtPins.Left = 1.429F;
            this.txtPins.Name = "txtPins";
            this.txtPins.Text = "txtPins";
            this.txtPins.Top = 0.021F;
            this.txtPins.Width = 0.4810001F;
            // 
            // txtGames
            // 
            this.txtGames.DataField = "Games";
            this.txtGames.Height = 0.17F;
            this.txtGames.Left = 2.054F;
            this.txtGames.Name = "txtGames";
            this.txtGames.Text = "txtGames";
            this.txtGames.Top = 0.025F;
            this.txtGames.Width = 0.4810001F;
            // 
            // line17
            // 
            this.line17.Height = 0.1939167F;
            this.line17.Left = 2.595F;
            this.line17.LineWeight = 0.5F;
            this.line17.Name = "line17";
            this.line17.Top = 0.01F;
            this.line17.Width = 0F;
            this.line17.X1 = 2.595F;
            this.line17.X2 = 2.595F;
            this.line17.Y1 = 0.01F;
            this.line17.Y2 = 0.2039167F;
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
            this.shape1,
            this.label1,
            this.label2,
            this.label3,
            this.line5,
            this.line6,
            this.label4,
            this.label5,
            this.line8,
            this.line9,
            this.line13,
            this.label6,
            this.line14,
            this.label7,
            this.label8,
            this.line16});
            this.groupHeader1.Height = 0.214F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shape1.Height = 0.19F;
            this.shape1.Left = 0.154F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(10F, null, null, null, null);
            this.shape1.Top = 0.023F;
            this.shape1.Width = 7.324F;
            // 
            // label1
            // 
            this.label1.Height = 0.17F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.207F;
            this.label1.Name = "label1";
            this.label1.Style = "text-align: center";
            this.label1.Text = "Year";
            this.label1.Top = 0.033F;
            this.label1.Width = 0.561F;
            // 
            // label2
            // 
            this.label2.Height = 0.17F;
            this.label2.HyperLink = null;
            this.label2.Left = 2.6415F;
            this.label2.Name = "label2";
            this.label2.Style = "text-align: center";
            this.label2.Text = "Avg";
            this.label2.Top = 0.033F;
            this.label2.Width = 0.3835003F;
            // 
            // label3
            // 
            this.label3.Height = 0.17F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.933F;
            this.label3.Name = "label3";
            this.label3.Style = "text-align: center";
            this.label3.Text = "League";
            this.label3.Top = 0.034F;
            this.label3.Width = 2.492F;
            // 
            // line5
            // 
            this.line5.Height = 0.1839167F;
            this.line5.Left = 4.835F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.024F;
            this.line5.Width = 0F;
            this.line5.X1 = 4.835F;
            this.line5.X2 = 4.835F;
            this.line5.Y1 = 0.024F;
            this.line5.Y2 = 0.2079167F;
            // 
            // line6
            // 
            this.line6.Height = 0.1939167F;
            this.line6.Left = 1.994F;
            this.line6.LineWeight = 1F;
            this.line6.Name = "line6";
            this.line6.Top = 0.019F;
            this.line6.Width = 0F;
            this.line6.X1 = 1.994F;
            this.line6.X2 = 1.994F;
            this.line6.Y1 = 0.019F;
            this.line6.Y2 = 0.2129167F;
            // 
            // label4
            // 
            this.label4.Height = 0.168F;
            this.label4.HyperLink = null;
            this.label4.Left = 3.135F;
            this.label4.Name = "label4";
            this.label4.Style = "text-align: center";
            this.label4.Text = "Game Format";
            this.label4.Top = 0.033F;
            this.label4.Width = 0.9750003F;
            // 
            // label5
            // 
            this.label5.Height = 0.17F;
            this.label5.HyperLink = null;
            this.label5.Left = 4.26F;
            this.label5.Name = "label5";
            this.label5.Style = "text-align: center";
            this.label5.Text = "Hand";
            this.label5.Top = 0.034F;
            this.label5.Width = 0.4720006F;
            // 
            // line8
            // 
            this.line8.Height = 0.1839167F;
            this.line8.Left = 3.085F;
            this.line8.LineWeight = 1F;
            this.line8.Name = "line8";
            this.line8.Top = 0.024F;
            this.line8.Width = 0F;
            this.line8.X1 = 3.085F;
            this.line8.X2 = 3.085F;
            this.line8.Y1 = 0.024F;
            this.line8.Y2 = 0.2079167F;
            // 
            // line9
            // 
            this.line9.Height = 0.1839167F;
            this.line9.Left = 4.2F;
            this.line9.LineWeight = 1F;
            this.line9.Name = "line9";
            this.line9.Top = 0.024F;
            this.line9.Width = 0F;
            this.line9.X1 = 4.2F;
            this.line9.X2 = 4.2F;
            this.line9.Y1 = 0.024F;
            this.line9.Y2 = 0.2079167F;
            // 
            // line13
            // 
            this.line13.Height = 0.1839167F;
            this.line13.Left = 0.8280001F;
            this.line13.LineWeight = 1F;
            this.line13.Name = "line13";
            this.line13.Top = 0.023F;
            this.line13.Width = 0F;
            this.line13.X1 = 0.8280001F;
            this.line13.X2 = 0.8280001F;
            this.line13.Y1 = 0.023F;
            this.line13.Y2 = 0.2069167F;
            // 
            // label6
            // 
            this.label6.Height = 0.17F;
            this.label6.HyperLink = null;
            this.label6.Left = 0.868F;
            this.label6.Name = "label6";
            this.label6.Style = "text-align: center";
            this.label6.Text = "Season";
            this.label6.Top = 0.03200001F;
            this.label6.Width = 0.4810001F;
            // 
            // line14
            // 
            this.line14.Height = 0.1839167F;
            this.line14.Left = 1.409F;
            this.line14.LineWeight = 1F;
            this.line14.Name = "line14";
            this.line14.Top = 0.025F;
            this.line14.Width = 0F;
            this.line14.X1 = 1.409F;
            this.line14.X2 = 1.409F;
            this.line14.Y1 = 0.025F;
            this.line14.Y2 = 0.2089167F;
            // 
            // label7
            // 
            this.label7.Height = 0.17F;
            this.label7.HyperLink = null;
            this.label7.Left = 1.439F;
            this.label7.Name = "label7";
            this.label7.Style = "text-align: center";
            this.label7.Text = "Pins";
            this.label7.Top = 0.035F;
            this.label7.Width = 0.4810001F;
            // 
            // label8
            // 
            this.label8.Height = 0.17F;
            this.label8.HyperLink = null;
            this.label8.Left = 2.054F;
            this.label8.Name = "label8";
            this.label8.Style = "text-align: center";
            this.label8.Text = "Games";
            this.label8.Top = 0.033F;
            this.label8.Width = 0.4810001F;
            // 
            // line16
            // 
            this.line16.Height = 0.1849167F;
            this.line16.Left = 2.595F;
            this.line16.LineWeight = 1F;
            this.line16.Name = "line16";
            this.line16.Top = 0.024F;
            this.line16.Width = 0F;
            this.line16.X1 = 2.595F;
            this.line16.X2 = 2.595F;
            this.line16.Y1 = 0.024F;
            this.line16.Y2 = 0.2089167F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // BowlerAverageSubR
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
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.txtBowlingYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeagueName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGameFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtbowleingSeason)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
