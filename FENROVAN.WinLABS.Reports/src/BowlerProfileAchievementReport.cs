/*
 * Builds a one-person achievements sub-report from a single query, then fills the computed cells
 * row by row. SetData clears the per-row state and collects the select, join, filter and group-by
 * fragments. It passes them to the base class's LoadData. For each fetched row, the FetchData
 * handler copies the achievement id, application status and award names into fields. The detail
 * section's Format handler then reads those fields to fill the score, mark pending rows and show
 * the award text. SetData must run before the report renders.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
namespace FENROVAN.WinLABS.Reports
{
    public class BowlerProfileAchievementReport : SubReportBase
    {
        /// <summary>
        /// Compared case-insensitively with the row's ApplicationStatus in DetailFormat. A match
        /// puts an asterisk before the achievement text and shows the footer note.
        /// </summary>
        private const string PendingStatus = "P";
        private readonly IBowlerAchievementReportService _bowlerAchievementReportService;
        /// <summary>
        /// Set from the fetched row's BowlerAchievementId when it parses as a long. While it is
        /// null, DetailFormat leaves the score cell empty instead of calling the service.
        /// </summary>
        private long? _bowlerAchievementId;
        private string _bowlerApplicationStatus;
        private string _award;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox5;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDateBowled1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield11;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievement1;
        private GrapeCity.ActiveReports.Data.Field field1;
        private GrapeCity.ActiveReports.Data.Field field2;
        private GrapeCity.ActiveReports.SectionReportModel.Line line3;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine1;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine2;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine4;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine5;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine6;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtfield21;
        private GrapeCity.ActiveReports.SectionReportModel.Line line4;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAchievementName;
        private GrapeCity.ActiveReports.Data.Field field3;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine crossSectionLine10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxPendingMessage;

        /// <summary>
        /// The service is stored before InitializeComponent runs. DetailFormat uses it for one
        /// score lookup per detail row.
        /// </summary>
        public BowlerProfileAchievementReport(string connectionString, IBowlerAchievementReportService bowlerAchievementReportService) : base(connectionString)
        {
            _bowlerAchievementReportService = bowlerAchievementReportService;
            InitializeComponent();
        }

        /// <summary>
        /// Only completed-and-valid or pending achievements of personId are selected. A null or
        /// non-positive bowlingYear drops the date range, so every year is included.
        /// </summary>
        public void SetData(long personId, short? bowlingYear)
        {
            ResetReportVariables();
            // The Achievement column reads "Name (Sponsor)", or "Name ()" when no sponsor matches.
            // Each award column is '' unless its award id is above zero and its accepted date is
            // set.
            var selectFieldsList = new List<string>
                {
                    "ba.PersonID",
                    "ba.ApplicationStatus",
                    "ba.BowledIn",
                    "ba.DateBowled",
                    "ba.SeriesScore",
                    "ba.ID as BowlerAchievementId",
                    "CONCAT(ach.NAME, ' (', ISNULL(spnsr.NAME, ''), ')') AS Achievement",
                    "ba.BowledInName",
                    "CASE WHEN (ba.NationalAwardID > 0 AND ba.NationalAwardDateAccepted IS NOT NULL) THEN NationalAward.Name ELSE '' END as NationalAward",
                    "CASE WHEN (ba.LocalAwardID > 0 AND ba.LocalAwardDateAccepted IS NOT NULL) THEN LocalAward.Name ELSE '' END as LocalAward",
                };

            var filterFieldsList = ConfigureFilterList(bowlingYear);
            filterFieldsList.Add(string.Format("ba.PersonID = {0}", personId));

            var groupByFieldsList = new List<string>
            {
                "ba.DateBowled",
                "ach.Name",
                "ach.ID"
            };
            // Outer joins keep a bowler achievement row even when no achievement, award or sponsor
            // matches. The joined columns then come back null.
            const string joinCriteria = @"FROM BowlerAchievement ba
                                    LEFT OUTER JOIN Achievement ach ON ba.AchievementID = ach.ID
                                    LEFT OUTER JOIN Award NationalAward ON NationalAward.ID = ba.NationalAwardID
                                    LEFT OUTER JOIN Award LocalAward ON LocalAward.ID = ba.LocalAwardID
                                    LEFT OUTER JOIN VW_Sponsor AS spnsr ON ach.Sponsor = spnsr.Code";

            LoadData(selectFieldsList, joinCriteria, filterFieldsList, groupByFieldsList, null);
        }
        
        /// <summary>
        /// Runs first in SetData so values left from an earlier load cannot reach the first detail
        /// row.
        /// </summary>
        private void ResetReportVariables()
        {
            _bowlerAchievementId = null;
            _bowlerApplicationStatus = string.Empty;
            _award = string.Empty;
        }
        
        /// <summary>
        /// The bowling year runs from August 1 through July 31 of the next year. For bowlingYear
        /// 2015, rows are kept where DateBowled falls between 2015-08-01 and 2016-07-31. Both
        /// DateTime values are written into the SQL text with string.Format's default DateTime
        /// formatting.
        /// </summary>
        private List<string> ConfigureFilterList(short? bowlingYear)
        {
            var filterFieldsList = new List<string>
                {
                    @"((ba.ApplicationStatus = 'C' AND ba.IsValidAchievement = 1) OR ba.ApplicationStatus = 'P')"
                };

            if (bowlingYear.HasValue && bowlingYear.Value > 0)
            {
                var beginBowlingYear = new DateTime(bowlingYear.Value, 08, 01);
                var endBowlingYear = new DateTime(bowlingYear.Value + 1, 07, 31);
                filterFieldsList.Add(string.Format("(ba.DateBowled >= '{0}' AND ba.DateBowled <= '{1}')", beginBowlingYear, endBowlingYear));    
            }

            return filterFieldsList;
        }

        /// <summary>
        /// Runs as each row is fetched, before the detail section is formatted, and hands the row's
        /// values to DetailFormat through the fields. When NationalAward is empty, only LocalAward
        /// is kept. Otherwise the national name comes first, joined to the local one by
        /// ConcatWithNewLine.
        /// </summary>
        private void BowlerProfileAchievementReportFetchData(object sender, FetchEventArgs args)
        {
            long parsedId;
            var bowlerAchievementId = FENROVAN.Data.ObjectToString(Fields["BowlerAchievementId"].Value);
            if (long.TryParse(bowlerAchievementId, out parsedId))
            {
                _bowlerAchievementId = parsedId;
            }
            _bowlerApplicationStatus = FENROVAN.Data.ObjectToString(Fields["ApplicationStatus"].Value);
            var nationalAward = FENROVAN.Data.ObjectToString(Fields["NationalAward"].Value);
            var localAward = FENROVAN.Data.ObjectToString(Fields["LocalAward"].Value);
            _award = string.IsNullOrEmpty(nationalAward)
                        ? localAward
                        : FENROVAN.Data.ConcatWithNewLine(nationalAward, localAward);
        }

        /// <summary>
        /// The achievement text box is bound to the Achievement column, so the asterisk is prefixed
        /// to that row's bound value. The award cell has no data field of its own and takes the
        /// text built during fetch.
        /// </summary>
        private void DetailFormat(object sender, EventArgs e)
        {
            if (_bowlerAchievementId.HasValue)
            {
                txtfield11.Value = _bowlerAchievementReportService.GetAchievementScore(_bowlerAchievementId.Value);
            }
            else
            {
                txtfield11.Value = string.Empty;
            }
            if (_bowlerApplicationStatus.ToLower().Equals(PendingStatus.ToLower()))
            {
                txtAchievement1.Text = "*" + txtAchievement1.Text;
                textBoxPendingMessage.Visible = true;
            }

            txtAchievementName.Text = _award;
        }

        #region ActiveReports Designer generated code

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group header holds the column headings, and its cross-section lines start at 0.25 to
        /// draw the column dividers. The detail cells share the headings' left edges (0.02, 0.937,
        /// 1.437, 3.5, 5.812), so changing one column means moving both. Calculated field field2
        /// builds "(BowledIn) BowledInName" for the league column. The score and award cells are
        /// unbound and are filled in DetailFormat. The footer carries the pending note, which
        /// starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BowlerProfileAchievementReport));
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtAchievementName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtfield21 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtDateBowled1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtfield11 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtAchievement1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.textBox9 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.crossSectionLine1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine2 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine4 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine5 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine6 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.crossSectionLine10 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionLine();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.textBoxPendingMessage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.field1 = new GrapeCity.ActiveReports.Data.Field();
            this.field2 = new GrapeCity.ActiveReports.Data.Field();
            this.field3 = new GrapeCity.ActiveReports.Data.Field();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievement1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPendingMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtAchievementName,
            this.txtfield21,
            this.txtDateBowled1,
            this.txtfield11,
            this.txtAchievement1,
            this.line3});
            this.detail.Height = 0.1270834F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.DetailFormat);
            // 
            // txtAchievementName
            // 
            this.txtAchievementName.Height = 0.123F;
            this.txtAchievementName.Left = 5.812F;
            this.txtAchievementName.Name = "txtAchievementName";
            this.txtAchievementName.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtAchievementName.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAchievementName.Text = "txtAchievementName";
            this.txtAchievementName.Top = 0.002F;
            this.txtAchievementName.Width = 1.938F;
            // 
            // txtfield21
            // 
            this.txtfield21.DataField = "field2";
            this.txtfield21.Height = 0.125F;
            this.txtfield21.Left = 3.5F;
            this.txtfield21.Name = "txtfield21";
            this.txtfield21.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtfield21.Style = "white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtfield21.Text = "txtfield21";
            this.txtfield21.Top = 0F;
            this.txtfield21.Width = 2.312F;
            // 
            // txtDateBowled1
            // 
            this.txtDateBowled1.DataField = "DateBowled";
            this.txtDateBowled1.Height = 0.125F;
            this.txtDateBowled1.Left = 0.02F;
            this.txtDateBowled1.Name = "txtDateBowled1";
            this.txtDateBowled1.OutputFormat = resources.GetString("txtDateBowled1.OutputFormat");
            this.txtDateBowled1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtDateBowled1.Style = "text-align: center; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtDateBowled1.Text = "txtDateBowled1";
            this.txtDateBowled1.Top = 0F;
            this.txtDateBowled1.Width = 0.9170001F;
            // 
            // txtfield11
            // 
            this.txtfield11.Height = 0.125F;
            this.txtfield11.Left = 0.937F;
            this.txtfield11.Name = "txtfield11";
            this.txtfield11.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 3, 0);
            this.txtfield11.Style = "text-align: center; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtfield11.Text = "txtfield11";
            this.txtfield11.Top = 0F;
            this.txtfield11.Width = 0.5F;
            // 
            // txtAchievement1
            // 
            this.txtAchievement1.DataField = "Achievement";
            this.txtAchievement1.Height = 0.125F;
            this.txtAchievement1.Left = 1.437F;
            this.txtAchievement1.Name = "txtAchievement1";
            this.txtAchievement1.Padding = new GrapeCity.ActiveReports.PaddingEx(3, 0, 0, 0);
            this.txtAchievement1.Style = "font-size: 10pt; text-align: left; white-space: nowrap; ddo-wrap-mode: nowrap";
            this.txtAchievement1.Text = "txtAchievement1";
            this.txtAchievement1.Top = 0F;
            this.txtAchievement1.Width = 2.063F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.02F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.73F;
            this.line3.X1 = 0.02F;
            this.line3.X2 = 7.75F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // groupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox9,
            this.textBox1,
            this.textBox2,
            this.textBox3,
            this.textBox4,
            this.textBox5,
            this.line1,
            this.crossSectionLine1,
            this.crossSectionLine2,
            this.crossSectionLine4,
            this.crossSectionLine5,
            this.crossSectionLine6,
            this.crossSectionLine10});
            this.groupHeader1.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
            this.groupHeader1.Height = 0.44825F;
            this.groupHeader1.KeepTogether = true;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // textBox9
            // 
            this.textBox9.Height = 0.2F;
            this.textBox9.Left = 0.02F;
            this.textBox9.Name = "textBox9";
            this.textBox9.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox9.Text = "Date Bowled";
            this.textBox9.Top = 0.25F;
            this.textBox9.Width = 0.9170001F;
            // 
            // textBox1
            // 
            this.textBox1.Height = 0.2F;
            this.textBox1.Left = 0.937F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox1.Text = "Score";
            this.textBox1.Top = 0.25F;
            this.textBox1.Width = 0.5F;
            // 
            // textBox2
            // 
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.437F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox2.Text = "Achievement";
            this.textBox2.Top = 0.25F;
            this.textBox2.Width = 2.063F;
            // 
            // textBox3
            // 
            this.textBox3.Height = 0.2F;
            this.textBox3.Left = 0.02F;
            this.textBox3.Name = "textBox3";
            this.textBox3.Style = "font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            this.textBox3.Text = "Achievements";
            this.textBox3.Top = 0F;
            this.textBox3.Width = 1.417F;
            // 
            // textBox4
            // 
            this.textBox4.Height = 0.2F;
            this.textBox4.Left = 3.5F;
            this.textBox4.Name = "textBox4";
            this.textBox4.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox4.Text = "League or Tournament";
            this.textBox4.Top = 0.25F;
            this.textBox4.Width = 2.312F;
            // 
            // textBox5
            // 
            this.textBox5.Height = 0.2F;
            this.textBox5.Left = 5.812F;
            this.textBox5.Name = "textBox5";
            this.textBox5.Style = "background-color: WhiteSmoke; font-weight: bold; text-align: center";
            this.textBox5.Text = "Award";
            this.textBox5.Top = 0.25F;
            this.textBox5.Width = 1.938F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.02F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.235F;
            this.line1.Width = 7.73F;
            this.line1.X1 = 0.02F;
            this.line1.X2 = 7.75F;
            this.line1.Y1 = 0.235F;
            this.line1.Y2 = 0.235F;
            // 
            // crossSectionLine1
            // 
            this.crossSectionLine1.Bottom = 0F;
            this.crossSectionLine1.Left = 5.812F;
            this.crossSectionLine1.LineWeight = 1F;
            this.crossSectionLine1.Name = "crossSectionLine1";
            this.crossSectionLine1.Top = 0.25F;
            // 
            // crossSectionLine2
            // 
            this.crossSectionLine2.Bottom = 0F;
            this.crossSectionLine2.Left = 3.5F;
            this.crossSectionLine2.LineWeight = 1F;
            this.crossSectionLine2.Name = "crossSectionLine2";
            this.crossSectionLine2.Top = 0.25F;
            // 
            // crossSectionLine4
            // 
            this.crossSectionLine4.Bottom = 0F;
            this.crossSectionLine4.Left = 1.437F;
            this.crossSectionLine4.LineWeight = 1F;
            this.crossSectionLine4.Name = "crossSectionLine4";
            this.crossSectionLine4.Top = 0.25F;
            // 
            // crossSectionLine5
            // 
            this.crossSectionLine5.Bottom = 0F;
            this.crossSectionLine5.Left = 0.937F;
            this.crossSectionLine5.LineWeight = 1F;
            this.crossSectionLine5.Name = "crossSectionLine5";
            this.crossSectionLine5.Top = 0.25F;
            // 
            // crossSectionLine6
            // 
            this.crossSectionLine6.Bottom = 0F;
            this.crossSectionLine6.Left = 0.02F;
            this.crossSectionLine6.LineWeight = 1F;
            this.crossSectionLine6.Name = "crossSectionLine6";
            this.crossSectionLine6.Top = 0.252F;
            // 
            // crossSectionLine10
            // 
            this.crossSectionLine10.Bottom = 0F;
            this.crossSectionLine10.Left = 7.75F;
            this.crossSectionLine10.LineWeight = 1F;
            this.crossSectionLine10.Name = "crossSectionLine10";
            this.crossSectionLine10.Top = 0.25F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.line4,
            this.textBoxPendingMessage});
            this.groupFooter1.Height = 0.21875F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.02F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0F;
            this.line4.Width = 7.73F;
            this.line4.X1 = 0.02F;
            this.line4.X2 = 7.75F;
            this.line4.Y1 = 0F;
            this.line4.Y2 = 0F;
            // 
            // textBoxPendingMessage
            // 
            this.textBoxPendingMessage.Height = 0.2F;
            this.textBoxPendingMessage.Left = 0.01999998F;
            this.textBoxPendingMessage.Name = "textBoxPendingMessage";
            this.textBoxPendingMessage.Style = "font-size: 10pt; font-weight: normal; ddo-char-set: 0";
            this.textBoxPendingMessage.Text = "* This achievement is still pending approval from Bowling Headquarters";
            this.textBoxPendingMessage.Top = 0F;
            this.textBoxPendingMessage.Visible = false;
            this.textBoxPendingMessage.Width = 4.729F;
            // 
            // field1
            // 
            this.field1.DefaultValue = null;
            this.field1.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.None;
            this.field1.Formula = "FENROVAN.Data.Max(GameScore1, GameScore2, GameScore3)";
            this.field1.Name = "field1";
            this.field1.Tag = null;
            // 
            // field2
            // 
            this.field2.DefaultValue = null;
            this.field2.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Value;
            this.field2.Formula = "=\"(\" + BowledIn + \") \" + BowledInName";
            this.field2.Name = "field2";
            this.field2.Tag = null;
            // 
            // field3
            // 
            this.field3.DefaultValue = null;
            this.field3.FieldType = GrapeCity.ActiveReports.Data.FieldTypeEnum.Value;
            this.field3.Formula = "FENROVAN.Data.ConcatWithNewLine(NationalAward, LocalAward)";
            this.field3.Name = "field3";
            this.field3.Tag = null;
            // 
            // BowlerProfileAchievementReport
            // 
            this.MasterReport = false;
            this.CalculatedFields.Add(this.field1);
            this.CalculatedFields.Add(this.field2);
            this.CalculatedFields.Add(this.field3);
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8F;
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.BowlerProfileAchievementReportFetchData);
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievementName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDateBowled1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtfield11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAchievement1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPendingMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion ActiveReports Designer generated code
    }
}
