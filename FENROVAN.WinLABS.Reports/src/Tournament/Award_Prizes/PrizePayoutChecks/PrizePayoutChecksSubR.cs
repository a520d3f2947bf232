/*
 * Lists the prizes that one prize check pays. GetData parses the check number and session, runs
 * the query and returns its rows. The caller hands those rows back through LoadReportData, which
 * passes them to LoadData, and the detail boxes bind each column by name. The header labels share
 * the Left and Width of the detail boxes below them, so each heading lines up with its column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports.Tournament.Award_Prizes.PrizePayoutChecks
{
    /// <summary>
    /// The stub of a prize check: each prize the check pays, with its event, division, place,
    /// winner and amount.
    /// </summary>
    public class PrizePayoutChecksSubR : SubReportBase
    {
        /// <summary>
        /// The inner joins keep only prizes tied to this check and to a person. The left joins keep
        /// a prize whose division or event is missing, and its names print blank. Rows sort by
        /// event, division and place, with the winner's name breaking ties.
        /// </summary>
        private const string Query = @"SELECT e.Name AS EventName,
    d.Name AS DivisionName,
    ip.WinningRank,
    dbo.fn_FirstNameFirst(p.FirstName, p.MiddleInit, p.LastName, p.Lineage) AS PersonName,
    ip.CashAmount
FROM TrnCheck tch
    INNER JOIN TrnIndividualPrize ip ON ip.TrnCheckID = tch.ID
    INNER JOIN Person p ON p.ID = ip.PersonID
    LEFT JOIN TrnDivision d ON d.ID = ip.TrnDivisionID
    LEFT JOIN TrnEvent e ON e.ID = d.TrnEventID
WHERE tch.CheckNumber = @CheckNumber AND tch.OBSessionID = @OBSessionID
ORDER BY e.Name, d.Name, ip.WinningRank, p.LastName, p.FirstName";

        public PrizePayoutChecksSubR(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The prizes paid by the check with this number in this tournament; values that are not
        /// numbers find none.
        /// </summary>
        public DataTable GetData(string checkNumber, string obSessionId)
        {
            int number;
            long sessionId;
            // Both values must parse. A check number with a decimal point or beyond the int range
            // also fails, and then no query runs and the table has no columns.
            if (!int.TryParse(checkNumber, out number) || !long.TryParse(obSessionId, out sessionId))
            {
                return new DataTable();
            }

            return ParameterizedQuery.Load(ConnectionString, Query,
                new SqlParameter("@CheckNumber", number), new SqlParameter("@OBSessionID", sessionId));
        }

        public void LoadReportData(DataTable data)
        {
            LoadData(data);
        }

        #region ActiveReports Designer generated code
        private ReportHeader reportHeader1;
        private Detail detail;
        private Label labelEvent;
        private Label labelDivision;
        private Label labelRank;
        private Label labelPerson;
        private Label labelAmount;
        private TextBox txtEventName;
        private TextBox txtDivisionName;
        private TextBox txtWinningRank;
        private TextBox txtPersonName;
        private TextBox txtCashAmount;

        /// <summary>
        /// The column widths 1.6 + 1.6 + 0.6 + 2.2 + 1.2 add up to 7.2, the PrintWidth, and a cash
        /// amount of 1234.5 prints as $1,234.50.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportHeader1 = new ReportHeader();
            this.detail = new Detail();
            this.labelEvent = new Label();
            this.labelDivision = new Label();
            this.labelRank = new Label();
            this.labelPerson = new Label();
            this.labelAmount = new Label();
            this.txtEventName = new TextBox();
            this.txtDivisionName = new TextBox();
            this.txtWinningRank = new TextBox();
            this.txtPersonName = new TextBox();
            this.txtCashAmount = new TextBox();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
            this.labelEvent,
            this.labelDivision,
            this.labelRank,
            this.labelPerson,
            this.labelAmount});
            this.reportHeader1.Height = 0.2F;
            this.reportHeader1.Name = "reportHeader1";
            this.labelEvent.Height = 0.2F;
            this.labelEvent.Left = 0F;
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.Style = "font-weight: bold";
            this.labelEvent.Text = "Event";
            this.labelEvent.Top = 0F;
            this.labelEvent.Width = 1.6F;
            this.labelDivision.Height = 0.2F;
            this.labelDivision.Left = 1.6F;
            this.labelDivision.Name = "labelDivision";
            this.labelDivision.Style = "font-weight: bold";
            this.labelDivision.Text = "Division";
            this.labelDivision.Top = 0F;
            this.labelDivision.Width = 1.6F;
            this.labelRank.Height = 0.2F;
            this.labelRank.Left = 3.2F;
            this.labelRank.Name = "labelRank";
            this.labelRank.Style = "font-weight: bold";
            this.labelRank.Text = "Place";
            this.labelRank.Top = 0F;
            this.labelRank.Width = 0.6F;
            this.labelPerson.Height = 0.2F;
            this.labelPerson.Left = 3.8F;
            this.labelPerson.Name = "labelPerson";
            this.labelPerson.Style = "font-weight: bold";
            this.labelPerson.Text = "Bowler";
            this.labelPerson.Top = 0F;
            this.labelPerson.Width = 2.2F;
            this.labelAmount.Height = 0.2F;
            this.labelAmount.Left = 6F;
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Style = "font-weight: bold; text-align: right";
            this.labelAmount.Text = "Amount";
            this.labelAmount.Top = 0F;
            this.labelAmount.Width = 1.2F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtEventName,
            this.txtDivisionName,
            this.txtWinningRank,
            this.txtPersonName,
            this.txtCashAmount});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.txtEventName.DataField = "EventName";
            this.txtEventName.Height = 0.2F;
            this.txtEventName.Left = 0F;
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Top = 0F;
            this.txtEventName.Width = 1.6F;
            this.txtDivisionName.DataField = "DivisionName";
            this.txtDivisionName.Height = 0.2F;
            this.txtDivisionName.Left = 1.6F;
            this.txtDivisionName.Name = "txtDivisionName";
            this.txtDivisionName.Top = 0F;
            this.txtDivisionName.Width = 1.6F;
            this.txtWinningRank.DataField = "WinningRank";
            this.txtWinningRank.Height = 0.2F;
            this.txtWinningRank.Left = 3.2F;
            this.txtWinningRank.Name = "txtWinningRank";
            this.txtWinningRank.Top = 0F;
            this.txtWinningRank.Width = 0.6F;
            this.txtPersonName.DataField = "PersonName";
            this.txtPersonName.Height = 0.2F;
            this.txtPersonName.Left = 3.8F;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Top = 0F;
            this.txtPersonName.Width = 2.2F;
            this.txtCashAmount.DataField = "CashAmount";
            this.txtCashAmount.Height = 0.2F;
            this.txtCashAmount.Left = 6F;
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.OutputFormat = "$#,##0.00";
            this.txtCashAmount.Style = "text-align: right";
            this.txtCashAmount.Top = 0F;
            this.txtCashAmount.Width = 1.2F;
            // 
            // PrizePayoutChecksSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.2F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
        }
        #endregion
    }
}
