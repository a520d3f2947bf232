/*
 * Prints one row per owner group of a transmittal batch, then a footer of grand totals. SetData
 * parses the batch number and passes the query's rows to LoadData. The detail boxes bind
 * ProductOwner, Quantity and Amount. The footer boxes bind the same Quantity and Amount columns
 * and sum them over every row.
 */
using System;
using System.Data.SqlClient;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports
{
    /// <summary>
    /// The totals under a transmittal report: for each product owner of the batch, how many
    /// memberships went out and the dues owed to national for them, then the batch total. The owner
    /// names are the ones the transmittal reports print.
    /// </summary>
    public class TransmittalSubReport : SubReportBase
    {
        /// <summary>
        /// The CASE folds several stored owner values into one printed name. A value it does not
        /// list becomes NULL and forms a single group, which sorts first. Amount is what is still
        /// owed: 40.00 due with 15.00 sent gives 25.00, and 40.00 due with nothing sent (NULL)
        /// gives 40.00. COUNT(ProductID) counts only rows whose ProductID is not NULL.
        /// </summary>
        private const string Query = @"SELECT t.ProductOwner, COUNT(t.ProductID) AS Quantity, SUM(t.Amount) AS Amount
FROM (
    SELECT CASE WHEN ProductOwner IN ('A', 'League') THEN 'League'
                WHEN ProductOwner IN ('B', 'Local') THEN 'Local'
                WHEN ProductOwner IN ('C', 'State') THEN 'State'
                WHEN ProductOwner IN ('D', 'ABC') THEN 'ABC'
                WHEN ProductOwner IN ('E', 'WIBC', 'F', 'YABA', 'U', 'FENROVAN') THEN 'FENROVAN'
           END AS ProductOwner,
           ProductID,
           TotalDuesToNational - COALESCE(DuesSentToNational, 0) AS Amount
    FROM dbo.TransmittalReport
    WHERE RecordType = 'M' AND LastTransmittalBatchNo = @LastTransmittalBatchNo
) t
GROUP BY t.ProductOwner
ORDER BY t.ProductOwner";

        public TransmittalSubReport(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the totals of the batch. The totals are the same whatever order the parent report
        /// sorts its lines in; a sequence number that is not a number selects batch 0, as the
        /// parent reports do.
        /// </summary>
        public void SetData(string sequenceNumber, string groupSortBy)
        {
            int batchNumber;
            int.TryParse(sequenceNumber, out batchNumber);

            LoadData(ParameterizedQuery.Load(ConnectionString, Query, new SqlParameter("@LastTransmittalBatchNo", batchNumber)));
        }

        #region ActiveReports Designer generated code
        private ReportHeader reportHeader1;
        private Detail detail;
        private ReportFooter reportFooter1;
        private Label labelProductOwner;
        private Label labelQuantity;
        private Label labelAmount;
        private TextBox txtProductOwner;
        private TextBox txtQuantity;
        private TextBox txtAmount;
        private Label labelTotal;
        private TextBox txtTotalQuantity;
        private TextBox txtTotalAmount;

        /// <summary>
        /// The footer boxes use SummaryType.GrandTotal, so they add up their DataField over all
        /// detail rows. Owner rows with quantities 4, 2 and 1 print a total of 7. The three
        /// columns' widths, 2 + 1 + 1.2, make up the 4.2 PrintWidth.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportHeader1 = new ReportHeader();
            this.detail = new Detail();
            this.reportFooter1 = new ReportFooter();
            this.labelProductOwner = new Label();
            this.labelQuantity = new Label();
            this.labelAmount = new Label();
            this.txtProductOwner = new TextBox();
            this.txtQuantity = new TextBox();
            this.txtAmount = new TextBox();
            this.labelTotal = new Label();
            this.txtTotalQuantity = new TextBox();
            this.txtTotalAmount = new TextBox();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
            this.labelProductOwner,
            this.labelQuantity,
            this.labelAmount});
            this.reportHeader1.Height = 0.2F;
            this.reportHeader1.Name = "reportHeader1";
            this.labelProductOwner.Height = 0.2F;
            this.labelProductOwner.Left = 0F;
            this.labelProductOwner.Name = "labelProductOwner";
            this.labelProductOwner.Style = "font-weight: bold";
            this.labelProductOwner.Text = "Product Owner";
            this.labelProductOwner.Top = 0F;
            this.labelProductOwner.Width = 2F;
            this.labelQuantity.Height = 0.2F;
            this.labelQuantity.Left = 2F;
            this.labelQuantity.Name = "labelQuantity";
            this.labelQuantity.Style = "font-weight: bold; text-align: right";
            this.labelQuantity.Text = "Quantity";
            this.labelQuantity.Top = 0F;
            this.labelQuantity.Width = 1F;
            this.labelAmount.Height = 0.2F;
            this.labelAmount.Left = 3F;
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Style = "font-weight: bold; text-align: right";
            this.labelAmount.Text = "Amount";
            this.labelAmount.Top = 0F;
            this.labelAmount.Width = 1.2F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtProductOwner,
            this.txtQuantity,
            this.txtAmount});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.txtProductOwner.DataField = "ProductOwner";
            this.txtProductOwner.Height = 0.2F;
            this.txtProductOwner.Left = 0F;
            this.txtProductOwner.Name = "txtProductOwner";
            this.txtProductOwner.Top = 0F;
            this.txtProductOwner.Width = 2F;
            this.txtQuantity.DataField = "Quantity";
            this.txtQuantity.Height = 0.2F;
            this.txtQuantity.Left = 2F;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.OutputFormat = "#,##0";
            this.txtQuantity.Style = "text-align: right";
            this.txtQuantity.Top = 0F;
            this.txtQuantity.Width = 1F;
            this.txtAmount.DataField = "Amount";
            this.txtAmount.Height = 0.2F;
            this.txtAmount.Left = 3F;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.OutputFormat = "$#,##0.00";
            this.txtAmount.Style = "text-align: right";
            this.txtAmount.Top = 0F;
            this.txtAmount.Width = 1.2F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new ARControl[] {
            this.labelTotal,
            this.txtTotalQuantity,
            this.txtTotalAmount});
            this.reportFooter1.Height = 0.2F;
            this.reportFooter1.Name = "reportFooter1";
            this.labelTotal.Height = 0.2F;
            this.labelTotal.Left = 0F;
            this.labelTotal.Name = "labelTotal";
            this.labelTotal.Style = "font-weight: bold";
            this.labelTotal.Text = "Total";
            this.labelTotal.Top = 0F;
            this.labelTotal.Width = 2F;
            this.txtTotalQuantity.DataField = "Quantity";
            this.txtTotalQuantity.Height = 0.2F;
            this.txtTotalQuantity.Left = 2F;
            this.txtTotalQuantity.Name = "txtTotalQuantity";
            this.txtTotalQuantity.OutputFormat = "#,##0";
            this.txtTotalQuantity.Style = "font-weight: bold; text-align: right";
            this.txtTotalQuantity.SummaryType = SummaryType.GrandTotal;
            this.txtTotalQuantity.Top = 0F;
            this.txtTotalQuantity.Width = 1F;
            this.txtTotalAmount.DataField = "Amount";
            this.txtTotalAmount.Height = 0.2F;
            this.txtTotalAmount.Left = 3F;
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.OutputFormat = "$#,##0.00";
            this.txtTotalAmount.Style = "font-weight: bold; text-align: right";
            this.txtTotalAmount.SummaryType = SummaryType.GrandTotal;
            this.txtTotalAmount.Top = 0F;
            this.txtTotalAmount.Width = 1.2F;
            // 
            // TransmittalSubReport
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4.2F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
        }
        #endregion
    }
}
