/*
 * Edits an AwardFilter in place: two optional date ranges, plus a choice of all awards, one award
 * found through a search dialog, or awards of one sponsor. LoadData shows only what the filter's
 * Show flags allow, loads sponsors through ConnectionString when needed and restores the radio
 * choice. GetFilters copies the controls back into the same object. The award id and name are
 * written into the filter at once when an award is picked or cleared.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// Award criteria: the date ranges and award choices the filter's Show flags turn on. "One
    /// award" is picked through the award search; otherwise awards may be limited to a sponsor.
    /// </summary>
    public partial class AwardFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// This creates the award search dialog; each click makes a new one, which is disposed when
        /// it closes.
        /// </summary>
        private readonly Func<IAwardSearchView> _awardSearch;
        private AwardFilter _reportFilter;

        public AwardFilterControl(Func<IAwardSearchView> awardSearch)
        {
            _awardSearch = awardSearch;
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(AwardFilter awardFilter)
        {
            // ConnectionString must be set first: the sponsor list is loaded here.
            _reportFilter = awardFilter;

            pnlAchievementsBowled.Visible = _reportFilter.ShowAchievementsBowled;
            dpAchievementsBowledFrom.Value = _reportFilter.AchievementsFrom;
            dpAchievementsBowledTo.Value = _reportFilter.AchievementsTo;

            pnlInventoryAdjustment.Visible = _reportFilter.ShowInventoryAdjustmentDates;
            dpAdjustmentFrom.Value = _reportFilter.InventoryAdjustmentFrom;
            dpAdjustmentTo.Value = _reportFilter.InventoryAdjustmentTo;

            // The awards panel is hidden only when neither award choice is offered; rbAllAwards
            // has no flag of its own and shows whenever the panel does.
            pnlAwards.Visible = _reportFilter.ShowOneAward || _reportFilter.ShowAwardsSponsoredBy;
            rbOneAward.Visible = _reportFilter.ShowOneAward;
            tbAward.Visible = _reportFilter.ShowOneAward;
            btnFindAward.Visible = _reportFilter.ShowOneAward;
            btnClearAward.Visible = _reportFilter.ShowOneAward;
            rbAwardsSponsoredBy.Visible = _reportFilter.ShowAwardsSponsoredBy;
            cbAwardsSponsors.Visible = _reportFilter.ShowAwardsSponsoredBy;

            if (_reportFilter.ShowAwardsSponsoredBy)
            {
                var sponsors = FilterHelper.LoadSponsors(ConnectionString);
                UIHelper.LoadComboBox(cbAwardsSponsors, sponsors, "Code", "Name", _reportFilter.Sponsor ?? string.Empty, true, string.Empty);
            }

            tbAward.Text = _reportFilter.AwardName;
            // Each Checked change raises ChoiceCheckedChanged, which now sees a loaded filter.
            // Unless rbOneAward ends up checked, the AwardId and AwardName just shown are cleared.
            // If both Use flags are set, the last assignment checks rbAwardsSponsoredBy and
            // unchecks rbOneAward.
            rbAllAwards.Checked = !_reportFilter.UseAward && !_reportFilter.UseAwardSponsoredBy;
            rbOneAward.Checked = _reportFilter.UseAward;
            rbAwardsSponsoredBy.Checked = _reportFilter.UseAwardSponsoredBy;
            // This is called directly because a Checked assignment that changes nothing raises no
            // event.
            ToggleChoices();
        }

        public ReportFilter GetFilters()
        {
            _reportFilter.AchievementsFrom = dpAchievementsBowledFrom.Value;
            _reportFilter.AchievementsTo = dpAchievementsBowledTo.Value;
            _reportFilter.InventoryAdjustmentFrom = dpAdjustmentFrom.Value;
            _reportFilter.InventoryAdjustmentTo = dpAdjustmentTo.Value;

            // AwardId is not set here: AwardSelected and ClearAward keep it current as the user
            // acts.
            _reportFilter.UseAward = rbOneAward.Checked;
            _reportFilter.UseAwardSponsoredBy = rbAwardsSponsoredBy.Checked;

            // The sponsor is kept even when another radio button is chosen; only an empty or
            // missing selection stores empty strings.
            if (cbAwardsSponsors.SelectedValue != null && !string.IsNullOrEmpty(cbAwardsSponsors.SelectedValue.ToString()))
            {
                _reportFilter.Sponsor = cbAwardsSponsors.SelectedValue.ToString();
                _reportFilter.SponsorName = cbAwardsSponsors.Text;
            }
            else
            {
                _reportFilter.Sponsor = string.Empty;
                _reportFilter.SponsorName = string.Empty;
            }

            return _reportFilter;
        }

        private void ToggleChoices()
        {
            tbAward.Enabled = rbOneAward.Checked;
            btnFindAward.Enabled = rbOneAward.Checked;
            btnClearAward.Enabled = rbOneAward.Checked;
            cbAwardsSponsors.Enabled = rbAwardsSponsoredBy.Checked;
        }

        private void ClearAward()
        {
            // This resets the filter's award and the text box together, so the shown name stays in
            // step with AwardId.
            _reportFilter.AwardId = null;
            _reportFilter.AwardName = string.Empty;
            tbAward.Text = string.Empty;
        }

        private void AwardSelected(object sender, IdNameEventArgs e)
        {
            _reportFilter.AwardId = e.Id;
            _reportFilter.AwardName = e.Name;
            tbAward.Text = e.Name;
        }

        private void FindAwardClick(object sender, EventArgs e)
        {
            using (var dialog = _awardSearch())
            {
                dialog.LookupOnly = true;
                // The handler runs when an award is picked and writes its id and name into the
                // filter right away.
                dialog.ItemSelected = AwardSelected;
                dialog.ShowDialog();
            }
        }

        private void ClearAwardClick(object sender, EventArgs e)
        {
            ClearAward();
        }

        private void ChoiceCheckedChanged(object sender, EventArgs e)
        {
            // Radio buttons can change before LoadData, when there is no filter yet to clear.
            if (_reportFilter == null)
            {
                return;
            }

            // Leaving One award for either other choice drops any award already picked.
            if (!rbOneAward.Checked)
            {
                ClearAward();
            }

            ToggleChoices();
        }
    }
}
