/*
 * Lists the divisions of one tournament event as a subreport, one detail row per division. The row
 * shows age limits, entering-average limits, gender and handicap-method settings, under a two-row
 * group header. The constructor stores a connection string and event id, builds the layout, and
 * hooks ReportStart so the query runs when the report starts rather than at construction. LoadData
 * assembles columns, joins and filters, hands them to QueryHelper, and binds the result as
 * DataSource. Each detail text box binds by DataField to a SELECT alias, so renaming an alias
 * means changing the matching DataField too.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// Summary description for TournamentDefinitionDivisionSubReport.
    /// </summary>
    public class TournamentDefinitionDivisionSubReport : GrapeCity.ActiveReports.SectionReport
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxChoiceNumber;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxDivisionName;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelChoiceNumber;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelDivisionName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAgeMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAgeMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverageMin;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxAverageMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxGender;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxConcept;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHandicapBase;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHandicapMax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBoxHandicapPercent;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAgeMin;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAgeMax;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelGender;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverageMin;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverageMax;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelConcept;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHandicapBase;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHandicapPercent;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHandicapMax;
        private GrapeCity.ActiveReports.SectionReportModel.Label Age;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelAverage;
        private GrapeCity.ActiveReports.SectionReportModel.Label labelHandicapMethod;
        private GrapeCity.ActiveReports.SectionReportModel.Line line1;

        /// <summary>
        /// Set only by the constructor and read by LoadData when the report starts.
        /// </summary>
        private string _connectionString = "";
        private string _eventId = "";

        public TournamentDefinitionDivisionSubReport(string connectionString, string eventId)
        {
            this._connectionString = connectionString;
            this._eventId = eventId;
            InitializeComponent();
            // The handler is attached after the layout exists, so the data load is deferred to
            // ReportStart.
            this.ReportStart += new System.EventHandler(this.TournamentDefinitionDivisionSubReport_ReportStart);
        }

        private void TournamentDefinitionDivisionSubReport_ReportStart(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // A null, empty or "0" event id skips the query, and DataSource is left unassigned.
            if (!string.IsNullOrEmpty(this._eventId) && this._eventId != "0")
            {
                // Display formatting happens in SQL. '#,###,##0' turns 1234.6 into "1,235". A
                // percentage of 0.9 becomes 90, then "90", then "90%". REPLACE turns "X method"
                // into "X".
                List<string> selectColumns = new List<string> {"ChoiceNumber", 
					"d.Name as DivisionName", 					
					"MinimumAge",
					"MaximumAge",
					"FORMAT(MinimumEnteringAvg,'#,###,##0') as MinimumEnteringAvg",
("FORMAT(MaximumEnteringAvg,'#,###,##0') as MaximumEnteringAvg"),
					"RequiredGender",
					"REPLACE(dt.Name,' method','') as Concept",
					"FORMAT(HandicapBaseAverage,'#,###,##0') as HandicapBaseAverage",
("Cast( Cast(HandicapPercentage*100 as decimal(18)) as varchar(3))+ '%' as HandicapPercentage"),
"MaxHandicapAllowed"
};

                // Joins each division to its event, and the event's HandicapMethod code to the
                // matching Choice row.
                string fromClause =
                    "FROM TrnDivision d " +
                    " inner join TrnEvent ev on d.TrnEventID = ev.ID " +
                    " inner join Choice dt on dt.Code = ev.HandicapMethod";

                // Limits the Choice join to the 'HM' collection, so codes from other collections
                // cannot match.
                List<string> whereClauses = new List<string> {
                "dt.Collection = 'HM'"
                };

                long eventIdValue;
                // The TryParse result is ignored: text that does not parse leaves eventIdValue at
                // 0, giving the filter TrnEventID = 0.
                long.TryParse(this._eventId, out eventIdValue);
                whereClauses.Add(string.Format("TrnEventID = {0}", eventIdValue));

                QueryHelper selectQuery =
                    new QueryHelper();
                selectQuery.Load
                    (selectColumns, fromClause, whereClauses, null, null, false, null);
                // The query text comes from QueryHelper.ToString after Load.
                this.DataSource = DataHelper.LoadData(_connectionString, selectQuery.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each header label shares Left and Width with its detail text box so the columns line up.
        /// The top header row holds the centred, underlined Age, Average and Handicap Method
        /// captions over their Min/Max columns. The second row sits at Top 0.2, and a rule runs at
        /// 0.4. The percentage column (Left 6.184) sits before the maximum column (Left 7.198).
        /// Page header and footer have zero height.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TournamentDefinitionDivisionSubReport));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBoxChoiceNumber = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxDivisionName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAgeMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAgeMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverageMin = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxAverageMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxGender = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxConcept = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHandicapBase = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHandicapMax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBoxHandicapPercent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.labelChoiceNumber = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelDivisionName = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAgeMin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAgeMax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelGender = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverageMin = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverageMax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelConcept = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHandicapBase = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHandicapPercent = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHandicapMax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Age = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelAverage = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.labelHandicapMethod = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivisionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAgeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAgeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConcept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivisionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverageMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverageMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelConcept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapMethod)).BeginInit();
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
            this.textBoxChoiceNumber,
            this.textBoxDivisionName,
            this.textBoxAgeMin,
            this.textBoxAgeMax,
            this.textBoxAverageMin,
            this.textBoxAverageMax,
            this.textBoxGender,
            this.textBoxConcept,
            this.textBoxHandicapBase,
            this.textBoxHandicapMax,
            this.textBoxHandicapPercent});
            this.detail.Height = 0.2395834F;
            this.detail.Name = "detail";
            // 
            // textBoxChoiceNumber
            // 
            this.textBoxChoiceNumber.DataField = "ChoiceNumber";
            this.textBoxChoiceNumber.Height = 0.2F;
            this.textBoxChoiceNumber.Left = 0F;
            this.textBoxChoiceNumber.Name = "textBoxChoiceNumber";
            this.textBoxChoiceNumber.Style = "font-family: Times New Roman";
            this.textBoxChoiceNumber.Text = "textBoxChoiceNumber";
            this.textBoxChoiceNumber.Top = 1.490116E-08F;
            this.textBoxChoiceNumber.Width = 0.344F;
            // 
            // textBoxDivisionName
            // 
            this.textBoxDivisionName.DataField = "DivisionName";
            this.textBoxDivisionName.Height = 0.2F;
            this.textBoxDivisionName.Left = 0.563F;
            this.textBoxDivisionName.Name = "textBoxDivisionName";
            this.textBoxDivisionName.Style = "font-family: Times New Roman";
            this.textBoxDivisionName.Text = "textBoxDivisionName";
            this.textBoxDivisionName.Top = 0F;
            this.textBoxDivisionName.Width = 1.583F;
            // 
            // textBoxAgeMin
            // 
            this.textBoxAgeMin.DataField = "MinimumAge";
            this.textBoxAgeMin.Height = 0.2F;
            this.textBoxAgeMin.Left = 2.223F;
            this.textBoxAgeMin.Name = "textBoxAgeMin";
            this.textBoxAgeMin.RightToLeft = true;
            this.textBoxAgeMin.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxAgeMin.Text = "textBoxAgeMin";
            this.textBoxAgeMin.Top = 0F;
            this.textBoxAgeMin.Width = 0.3440001F;
            // 
            // textBoxAgeMax
            // 
            this.textBoxAgeMax.DataField = "MaximumAge";
            this.textBoxAgeMax.Height = 0.2F;
            this.textBoxAgeMax.Left = 2.64F;
            this.textBoxAgeMax.Name = "textBoxAgeMax";
            this.textBoxAgeMax.RightToLeft = true;
            this.textBoxAgeMax.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxAgeMax.Text = "textBoxAgeMax";
            this.textBoxAgeMax.Top = 0F;
            this.textBoxAgeMax.Width = 0.3440001F;
            // 
            // textBoxAverageMin
            // 
            this.textBoxAverageMin.DataField = "MinimumEnteringAvg";
            this.textBoxAverageMin.Height = 0.2F;
            this.textBoxAverageMin.Left = 3.074F;
            this.textBoxAverageMin.Name = "textBoxAverageMin";
            this.textBoxAverageMin.RightToLeft = true;
            this.textBoxAverageMin.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxAverageMin.Text = "textBoxAverageMin";
            this.textBoxAverageMin.Top = 0F;
            this.textBoxAverageMin.Width = 0.4189999F;
            // 
            // textBoxAverageMax
            // 
            this.textBoxAverageMax.DataField = "MaximumEnteringAvg";
            this.textBoxAverageMax.Height = 0.2F;
            this.textBoxAverageMax.Left = 3.493F;
            this.textBoxAverageMax.MultiLine = false;
            this.textBoxAverageMax.Name = "textBoxAverageMax";
            this.textBoxAverageMax.RightToLeft = true;
            this.textBoxAverageMax.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxAverageMax.Text = "textBoxAverageMax";
            this.textBoxAverageMax.Top = 0F;
            this.textBoxAverageMax.Width = 0.419F;
            // 
            // textBoxGender
            // 
            this.textBoxGender.DataField = "RequiredGender";
            this.textBoxGender.Height = 0.2F;
            this.textBoxGender.Left = 4.016F;
            this.textBoxGender.Name = "textBoxGender";
            this.textBoxGender.Style = "font-family: Times New Roman";
            this.textBoxGender.Text = "textBoxGender";
            this.textBoxGender.Top = 0F;
            this.textBoxGender.Width = 0.5419998F;
            // 
            // textBoxConcept
            // 
            this.textBoxConcept.DataField = "Concept";
            this.textBoxConcept.Height = 0.2F;
            this.textBoxConcept.Left = 4.614F;
            this.textBoxConcept.Name = "textBoxConcept";
            this.textBoxConcept.Style = "font-family: Times New Roman";
            this.textBoxConcept.Text = "textBoxConcept";
            this.textBoxConcept.Top = 0F;
            this.textBoxConcept.Width = 0.9480001F;
            // 
            // textBoxHandicapBase
            // 
            this.textBoxHandicapBase.DataField = "HandicapBaseAverage";
            this.textBoxHandicapBase.Height = 0.2F;
            this.textBoxHandicapBase.Left = 5.612001F;
            this.textBoxHandicapBase.Name = "textBoxHandicapBase";
            this.textBoxHandicapBase.RightToLeft = true;
            this.textBoxHandicapBase.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxHandicapBase.Text = "textBoxHandicapBase";
            this.textBoxHandicapBase.Top = 0F;
            this.textBoxHandicapBase.Width = 0.5419999F;
            // 
            // textBoxHandicapMax
            // 
            this.textBoxHandicapMax.DataField = "MaxHandicapAllowed";
            this.textBoxHandicapMax.Height = 0.2F;
            this.textBoxHandicapMax.Left = 7.198F;
            this.textBoxHandicapMax.Name = "textBoxHandicapMax";
            this.textBoxHandicapMax.RightToLeft = true;
            this.textBoxHandicapMax.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxHandicapMax.Text = "textBoxHandicapMax";
            this.textBoxHandicapMax.Top = 0F;
            this.textBoxHandicapMax.Width = 0.7500001F;
            // 
            // textBoxHandicapPercent
            // 
            this.textBoxHandicapPercent.DataField = "HandicapPercentage";
            this.textBoxHandicapPercent.Height = 0.2F;
            this.textBoxHandicapPercent.Left = 6.184F;
            this.textBoxHandicapPercent.Name = "textBoxHandicapPercent";
            this.textBoxHandicapPercent.RightToLeft = true;
            this.textBoxHandicapPercent.Style = "font-family: Times New Roman; text-align: right";
            this.textBoxHandicapPercent.Text = "HandicapPercent";
            this.textBoxHandicapPercent.Top = 0F;
            this.textBoxHandicapPercent.Width = 0.7610003F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // GroupHeader1
            // 
            this.groupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.labelChoiceNumber,
            this.labelDivisionName,
            this.labelAgeMin,
            this.labelAgeMax,
            this.labelGender,
            this.labelAverageMin,
            this.labelAverageMax,
            this.labelConcept,
            this.labelHandicapBase,
            this.labelHandicapPercent,
            this.labelHandicapMax,
            this.Age,
            this.labelAverage,
            this.labelHandicapMethod,
            this.line1});
            this.groupHeader1.Height = 0.4583333F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // labelChoiceNumber
            // 
            this.labelChoiceNumber.Height = 0.2F;
            this.labelChoiceNumber.HyperLink = null;
            this.labelChoiceNumber.Left = 0F;
            this.labelChoiceNumber.Name = "labelChoiceNumber";
            this.labelChoiceNumber.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelChoiceNumber.Text = "No.";
            this.labelChoiceNumber.Top = 0.2F;
            this.labelChoiceNumber.Width = 0.344F;
            // 
            // labelDivisionName
            // 
            this.labelDivisionName.Height = 0.2F;
            this.labelDivisionName.HyperLink = null;
            this.labelDivisionName.Left = 0.563F;
            this.labelDivisionName.Name = "labelDivisionName";
            this.labelDivisionName.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelDivisionName.Text = "Name";
            this.labelDivisionName.Top = 0.2F;
            this.labelDivisionName.Width = 1.583F;
            // 
            // labelAgeMin
            // 
            this.labelAgeMin.Height = 0.2F;
            this.labelAgeMin.HyperLink = null;
            this.labelAgeMin.Left = 2.223F;
            this.labelAgeMin.Name = "labelAgeMin";
            this.labelAgeMin.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelAgeMin.Text = "Min";
            this.labelAgeMin.Top = 0.2F;
            this.labelAgeMin.Width = 0.344F;
            // 
            // labelAgeMax
            // 
            this.labelAgeMax.Height = 0.2F;
            this.labelAgeMax.HyperLink = null;
            this.labelAgeMax.Left = 2.64F;
            this.labelAgeMax.Name = "labelAgeMax";
            this.labelAgeMax.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelAgeMax.Text = "Max";
            this.labelAgeMax.Top = 0.2F;
            this.labelAgeMax.Width = 0.344F;
            // 
            // labelGender
            // 
            this.labelGender.Height = 0.2F;
            this.labelGender.HyperLink = null;
            this.labelGender.Left = 4.016F;
            this.labelGender.Name = "labelGender";
            this.labelGender.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelGender.Text = "Gender";
            this.labelGender.Top = 0.2F;
            this.labelGender.Width = 0.5419999F;
            // 
            // labelAverageMin
            // 
            this.labelAverageMin.Height = 0.2F;
            this.labelAverageMin.HyperLink = null;
            this.labelAverageMin.Left = 3.074F;
            this.labelAverageMin.Name = "labelAverageMin";
            this.labelAverageMin.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelAverageMin.Text = "Min";
            this.labelAverageMin.Top = 0.2F;
            this.labelAverageMin.Width = 0.4189999F;
            // 
            // labelAverageMax
            // 
            this.labelAverageMax.Height = 0.2F;
            this.labelAverageMax.HyperLink = null;
            this.labelAverageMax.Left = 3.493F;
            this.labelAverageMax.MultiLine = false;
            this.labelAverageMax.Name = "labelAverageMax";
            this.labelAverageMax.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelAverageMax.Text = "Max";
            this.labelAverageMax.Top = 0.2F;
            this.labelAverageMax.Width = 0.419F;
            // 
            // labelConcept
            // 
            this.labelConcept.Height = 0.2F;
            this.labelConcept.HyperLink = null;
            this.labelConcept.Left = 4.614F;
            this.labelConcept.Name = "labelConcept";
            this.labelConcept.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelConcept.Text = "Concept";
            this.labelConcept.Top = 0.2F;
            this.labelConcept.Width = 0.9480001F;
            // 
            // labelHandicapBase
            // 
            this.labelHandicapBase.Height = 0.2F;
            this.labelHandicapBase.HyperLink = null;
            this.labelHandicapBase.Left = 5.612001F;
            this.labelHandicapBase.Name = "labelHandicapBase";
            this.labelHandicapBase.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelHandicapBase.Text = "Base";
            this.labelHandicapBase.Top = 0.2F;
            this.labelHandicapBase.Width = 0.5419999F;
            // 
            // labelHandicapPercent
            // 
            this.labelHandicapPercent.Height = 0.2F;
            this.labelHandicapPercent.HyperLink = null;
            this.labelHandicapPercent.Left = 6.184F;
            this.labelHandicapPercent.Name = "labelHandicapPercent";
            this.labelHandicapPercent.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelHandicapPercent.Text = "Percentage";
            this.labelHandicapPercent.Top = 0.2F;
            this.labelHandicapPercent.Width = 0.7610003F;
            // 
            // labelHandicapMax
            // 
            this.labelHandicapMax.Height = 0.2F;
            this.labelHandicapMax.HyperLink = null;
            this.labelHandicapMax.Left = 7.198F;
            this.labelHandicapMax.Name = "labelHandicapMax";
            this.labelHandicapMax.Style = "font-family: Times New Roman; font-size: 9.75pt; ddo-char-set: 0";
            this.labelHandicapMax.Text = "Maximum";
            this.labelHandicapMax.Top = 0.2F;
            this.labelHandicapMax.Width = 0.7500001F;
            // 
            // Age
            // 
            this.Age.Height = 0.2F;
            this.Age.HyperLink = null;
            this.Age.Left = 2.25F;
            this.Age.Name = "Age";
            this.Age.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; text-decorat" +
    "ion: underline; ddo-char-set: 1";
            this.Age.Text = "Age";
            this.Age.Top = 0F;
            this.Age.Width = 0.7610002F;
            // 
            // labelAverage
            // 
            this.labelAverage.Height = 0.2F;
            this.labelAverage.HyperLink = null;
            this.labelAverage.Left = 3.151F;
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; text-decorat" +
    "ion: underline; ddo-char-set: 1";
            this.labelAverage.Text = "Average";
            this.labelAverage.Top = 0F;
            this.labelAverage.Width = 0.761F;
            // 
            // labelHandicapMethod
            // 
            this.labelHandicapMethod.Height = 0.2F;
            this.labelHandicapMethod.HyperLink = null;
            this.labelHandicapMethod.Left = 5.562F;
            this.labelHandicapMethod.Name = "labelHandicapMethod";
            this.labelHandicapMethod.Style = "font-family: Times New Roman; font-size: 9.75pt; text-align: center; text-decorat" +
    "ion: underline; ddo-char-set: 1";
            this.labelHandicapMethod.Text = "Handicap Method";
            this.labelHandicapMethod.Top = 0F;
            this.labelHandicapMethod.Width = 2.072F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0F;
            this.line1.LineWeight = 1F;
            this.line1.Name = "line1";
            this.line1.Top = 0.4F;
            this.line1.Width = 8F;
            this.line1.X1 = 0F;
            this.line1.X2 = 8F;
            this.line1.Y1 = 0.4F;
            this.line1.Y2 = 0.4F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Height = 0.1875F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // TournamentDefinitionDivisionSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 8.000001F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                        "font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: it" +
                        "alic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ((System.ComponentModel.ISupportInitialize)(this.textBoxChoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxDivisionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAgeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAgeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxAverageMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxConcept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxHandicapPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelChoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelDivisionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAgeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverageMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverageMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelConcept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelAverage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelHandicapMethod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
