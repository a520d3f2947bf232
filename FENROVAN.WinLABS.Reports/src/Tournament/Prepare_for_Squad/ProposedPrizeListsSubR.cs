/*
 * Fills one division's prize list in three calls. LoadReportData reads the prize rows into the
 * detail section and the division's team count into _entries. DisplayExtraData writes the payout
 * ratio line. TransferTotalPrizeData turns _entries into the entry and prize fund lines.
 * LoadReportData clears the ratio line, so DisplayExtraData must follow it. TransferTotalPrizeData
 * must follow it too, or the fund is worked out from a count of 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using GrapeCity.ActiveReports.SectionReportModel;
using FENROVAN.WinLABS.Reports.Utilities;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    /// <summary>
    /// The proposed prize list of one division: each winning rank with its cash, then the
    /// division's payout ratio, its entries so far and the prize fund they and the sponsors make.
    /// </summary>
    public class ProposedPrizeListsSubR : SubReportBase
    {
        /// <summary>
        /// Sorting by rank makes the places print in order, first place at the top.
        /// </summary>
        private const string PrizeQuery = @"SELECT dp.WinningRank, dp.CashAmount
FROM TrnDivisionPrize dp
WHERE dp.TrnDivisionID = @TrnDivisionID
ORDER BY dp.WinningRank";

        // A team counts for a division when it entered it either handicapped or scratch.
        private const string EntryQuery = @"SELECT COUNT(*) AS Entries
FROM TrnTeam t
WHERE t.TrnEventID = @TrnEventID
    AND (t.HandicappedDivisionID = @TrnDivisionID OR t.ScratchDivisionID = @TrnDivisionID)";

        /// <summary>
        /// The team count read by the last LoadReportData call; it stays 0 until that call.
        /// </summary>
        private int _entries;

        public ProposedPrizeListsSubR(string connectionString)
            : base(connectionString)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the prizes and the entry count of the division; IDs that are not numbers read
        /// nothing.
        /// </summary>
        public void LoadReportData(string eventID, string divisionID)
        {
            long eventId;
            long divisionId;
            // A failed parse leaves the ID at 0, and both queries still run with that value.
            long.TryParse(eventID, out eventId);
            long.TryParse(divisionID, out divisionId);

            LoadData(ParameterizedQuery.Load(ConnectionString, PrizeQuery, new SqlParameter("@TrnDivisionID", divisionId)));

            var entries = ParameterizedQuery.Load(ConnectionString, EntryQuery,
                new SqlParameter("@TrnEventID", eventId), new SqlParameter("@TrnDivisionID", divisionId));
            // COUNT(*) returns one row even when no team matches. The Rows.Count check gives 0 on
            // the empty table that ParameterizedQuery returns for an empty connection string or
            // query.
            _entries = entries.Rows.Count > 0 ? Convert.ToInt32(entries.Rows[0]["Entries"]) : 0;

            // Clears any ratio line from an earlier division, so a reused subreport does not show
            // it until DisplayExtraData runs again.
            txtPayoutRatio.Text = string.Empty;
        }

        public void DisplayExtraData(string payoutRatio)
        {
            // The ratio is inserted as given: "8" prints as "One prize for every 8 entries".
            txtPayoutRatio.Text = string.Format("One prize for every {0} entries", payoutRatio);
        }

        /// <summary>
        /// The prize fund: each entry's players pay the prize fee, and the sponsors' cash is added.
        /// For example 10 entries of 5 players at $10.00 with $100.00 from sponsors make $600.00.
        /// </summary>
        public void TransferTotalPrizeData(int playersPerTeam, double prizeFee, double cashFromSponsors)
        {
            var prizeFund = _entries * playersPerTeam * prizeFee + cashFromSponsors;

            txtEntries.Text = string.Format(CultureInfo.CurrentCulture, "Entries: {0:#,##0}", _entries);
            // The $ in the format is literal text, while the group and decimal separators follow
            // the current culture. Under en-US, 600 prints as "Prize fund: $600.00".
            txtPrizeFund.Text = string.Format(CultureInfo.CurrentCulture, "Prize fund: {0:$#,##0.00}", prizeFund);
        }

        #region ActiveReports Designer generated code
        private ReportHeader reportHeader1;
        private Detail detail;
        private ReportFooter reportFooter1;
        private Label labelWinningRank;
        private Label labelCashAmount;
        private TextBox txtWinningRank;
        private TextBox txtCashAmount;
        private TextBox txtPayoutRatio;
        private TextBox txtEntries;
        private TextBox txtPrizeFund;

        /// <summary>
        /// The footer is 0.6 high to hold three 0.2-high lines at Top 0, 0.2 and 0.4.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportHeader1 = new ReportHeader();
            this.detail = new Detail();
            this.reportFooter1 = new ReportFooter();
            this.labelWinningRank = new Label();
            this.labelCashAmount = new Label();
            this.txtWinningRank = new TextBox();
            this.txtCashAmount = new TextBox();
            this.txtPayoutRatio = new TextBox();
            this.txtEntries = new TextBox();
            this.txtPrizeFund = new TextBox();
            // 
            // reportHeader1
            // 
            this.reportHeader1.Controls.AddRange(new ARControl[] {
            this.labelWinningRank,
            this.labelCashAmount});
            this.reportHeader1.Height = 0.2F;
            this.reportHeader1.Name = "reportHeader1";
            this.labelWinningRank.Height = 0.2F;
            this.labelWinningRank.Left = 0F;
            this.labelWinningRank.Name = "labelWinningRank";
            this.labelWinningRank.Style = "font-weight: bold";
            this.labelWinningRank.Text = "Place";
            this.labelWinningRank.Top = 0F;
            this.labelWinningRank.Width = 1F;
            this.labelCashAmount.Height = 0.2F;
            this.labelCashAmount.Left = 1F;
            this.labelCashAmount.Name = "labelCashAmount";
            this.labelCashAmount.Style = "font-weight: bold; text-align: right";
            this.labelCashAmount.Text = "Prize";
            this.labelCashAmount.Top = 0F;
            this.labelCashAmount.Width = 1.2F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.txtWinningRank,
            this.txtCashAmount});
            this.detail.Height = 0.2F;
            this.detail.Name = "detail";
            this.txtWinningRank.DataField = "WinningRank";
            this.txtWinningRank.Height = 0.2F;
            this.txtWinningRank.Left = 0F;
            this.txtWinningRank.Name = "txtWinningRank";
            this.txtWinningRank.Top = 0F;
            this.txtWinningRank.Width = 1F;
            this.txtCashAmount.DataField = "CashAmount";
            this.txtCashAmount.Height = 0.2F;
            this.txtCashAmount.Left = 1F;
            this.txtCashAmount.Name = "txtCashAmount";
            this.txtCashAmount.OutputFormat = "$#,##0.00";
            this.txtCashAmount.Style = "text-align: right";
            this.txtCashAmount.Top = 0F;
            this.txtCashAmount.Width = 1.2F;
            // 
            // reportFooter1
            // 
            this.reportFooter1.Controls.AddRange(new ARControl[] {
            this.txtPayoutRatio,
            this.txtEntries,
            this.txtPrizeFund});
            this.reportFooter1.Height = 0.6F;
            this.reportFooter1.Name = "reportFooter1";
            this.txtPayoutRatio.Height = 0.2F;
            this.txtPayoutRatio.Left = 0F;
            this.txtPayoutRatio.Name = "txtPayoutRatio";
            this.txtPayoutRatio.Top = 0F;
            this.txtPayoutRatio.Width = 4F;
            this.txtEntries.Height = 0.2F;
            this.txtEntries.Left = 0F;
            this.txtEntries.Name = "txtEntries";
            this.txtEntries.Top = 0.2F;
            this.txtEntries.Width = 4F;
            this.txtPrizeFund.Height = 0.2F;
            this.txtPrizeFund.Left = 0F;
            this.txtPrizeFund.Name = "txtPrizeFund";
            this.txtPrizeFund.Top = 0.4F;
            this.txtPrizeFund.Width = 4F;
            // 
            // ProposedPrizeListsSubR
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 4F;
            this.Sections.Add(this.reportHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.reportFooter1);
        }
        #endregion
    }
}
