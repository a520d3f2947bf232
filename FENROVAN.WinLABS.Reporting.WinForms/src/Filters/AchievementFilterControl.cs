/*
 * A report filter panel that lets the user pick a bowled-date range, either one looked-up
 * achievement or all achievements of a sponsor, and optionally local-point leaders. LoadData takes
 * an AchievementFilter and fills the controls from it. GetFilters writes the current control state
 * back into that same object and returns it. ConnectionString must be set before LoadData, because
 * loading the controls queries sponsors, and GetFilters needs a prior LoadData call. Picking an
 * achievement goes through a search dialog whose selection callback updates the filter directly.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class AchievementFilterControl : UserControl, IReportFilterControl
    {
        #region fields
        /// <summary>
        /// Top-N count shown when the filter carries no TopNPointLeaders value.
        /// </summary>
        private const int DefaultPointLeaders = 500;

        /// <summary>
        /// Factory for a new search dialog on each Find click, so each dialog can be disposed after
        /// use.
        /// </summary>
        private readonly Func<IAchievementSearchView> _achievementSearch;
        private AchievementFilter _reportFilter;
        #endregion

        public AchievementFilterControl(Func<IAchievementSearchView> achievementSearch)
        {
            _achievementSearch = achievementSearch;
            InitializeComponent();
        }

        public string ConnectionString
        {
            get;
            set;
        }

        public void LoadData(AchievementFilter achievementFilter)
        {
            _reportFilter = achievementFilter;
            LoadControls();
        }

        public ReportFilter GetFilters()
        {
            _reportFilter.AchievementsFrom = dpAchievementsBowledFrom.Value;
            _reportFilter.AchievementsTo = dpAchievementsBowledTo.Value;

            _reportFilter.UseAchievement = rbOneAchievement.Checked;
            _reportFilter.UseAchievementSponsoredBy = rbAchievementsSponsors.Checked;

            // When the sponsor combo's selected value is empty, Sponsor and SponsorName are both
            // stored as empty.
            if (!String.IsNullOrEmpty(cbAchievementsSponsors.SelectedValue.ToString()))
            {
                _reportFilter.Sponsor = cbAchievementsSponsors.SelectedValue.ToString();
                _reportFilter.SponsorName = cbAchievementsSponsors.Text;
            }
            else
            {
                _reportFilter.Sponsor = string.Empty;
                _reportFilter.SponsorName = string.Empty;
            }


            _reportFilter.UseBowlersWithLocalPoints = rbAllLocalPoints.Checked;
            _reportFilter.UseTopNPointLeaders = rbTopNLocalPoints.Checked;

            int topN;
            // Text that is not an integer, including the blank left by rbAllLocalPoints_Click,
            // yields null. For example, "25" gives 25 and "abc" gives null.
            if (Int32.TryParse(tbTopNPointLeaders.Text, out topN))
            {
                _reportFilter.TopNPointLeaders = topN;
            }
            else
            {
                _reportFilter.TopNPointLeaders = null;
            }

            return _reportFilter;
        }

        #region private methods        
        private void LoadControls()
        {
            // The achievement is saved first because setting rbOneAchievement.Checked raises its
            // CheckedChanged handler, which calls ClearAchievement. Without the restore below, the
            // loaded achievement would be wiped.
            var achievementId = _reportFilter.AchievementId;
            var achievementName = _reportFilter.AchievementName;
            rbOneAchievement.Checked = _reportFilter.UseAchievement;
            rbAchievementsSponsors.Checked = _reportFilter.UseAchievementSponsoredBy;
            _reportFilter.AchievementId = achievementId;
            _reportFilter.AchievementName = achievementName;
            tbAchievement.Text = achievementName;

            var dtSource = FilterHelper.LoadSponsors(ConnectionString);
            UIHelper.LoadComboBox(cbAchievementsSponsors, dtSource, "Code", "Name", string.Empty, true, string.Empty);
            if (!String.IsNullOrEmpty(_reportFilter.Sponsor))
            {
                cbAchievementsSponsors.SelectedValue = _reportFilter.Sponsor;
            }

            // The local-points panel is hidden in the designer and only appears for filters that
            // ask for it.
            if (_reportFilter.ShowLocalPoints)
            {
                pnlLocalPoints.Visible = true;
                rbAllLocalPoints.Checked = _reportFilter.UseBowlersWithLocalPoints;
                rbTopNLocalPoints.Checked = _reportFilter.UseTopNPointLeaders;

                tbTopNPointLeaders.Text = _reportFilter.TopNPointLeaders != null ? _reportFilter.TopNPointLeaders.Value.ToString() : DefaultPointLeaders.ToString();
            }
        }

        private void ClearAchievement()
        {
            _reportFilter.AchievementId = null;
            _reportFilter.AchievementName = string.Empty;
            tbAchievement.Text = string.Empty;
        }
        #endregion
        #region event handlers

        /// <summary>
        /// Callback from the search dialog that keeps the filter and the read-only text box in
        /// step.
        /// </summary>
        private void AchievementSelected(object sender, IdNameEventArgs e)
        {
            _reportFilter.AchievementId = e.Id;
            _reportFilter.AchievementName = e.Name;
            tbAchievement.Text = e.Name;
        }

        private void ClearAchievementEventHandler(object sender, EventArgs e)
        {
            ClearAchievement();
        }

        private void FindAchievementEventHanlder(object sender, EventArgs e)
        {
            // The dialog is disposed once the modal call returns, after any selection has already
            // reached AchievementSelected.
            using (var dialog = _achievementSearch())
            {
                dialog.LookupOnly = true;
                dialog.ItemSelected = AchievementSelected;
                dialog.ShowDialog();
            }
        }

        /// <summary>
        /// This fires on both check and uncheck, so switching between the two achievement modes
        /// always clears the chosen achievement.
        /// </summary>
        private void RadioButtonOneAchievementCheckedEventHandler(object sender, EventArgs e)
        {
            ClearAchievement();
            ToggleOneAchievement(rbOneAchievement.Checked);
        }

        private void RadioButtonAllLocalPointsCheckedEventHandler(object sender, EventArgs e)
        {
            ToggleLocalPoint(rbAllLocalPoints.Checked);
        }
        #endregion

        #region private methods
        private void ToggleOneAchievement(bool isChecked)
        {
            tbAchievement.Enabled = isChecked;
            btnClearAchievement.Enabled = isChecked;
            btnFindAchievement.Enabled = isChecked;
            // The two achievement radio buttons share a panel, so they are mutually exclusive, and
            // only the active mode's inputs stay enabled.
            cbAchievementsSponsors.Enabled = !isChecked;
        }

        private void ToggleLocalPoint(bool isChecked)
        {
            // The top-N box is usable only when "all bowlers" is not selected.
            tbTopNPointLeaders.Enabled = !isChecked;
        }
        #endregion

        private void rbAllLocalPoints_Click(object sender, EventArgs e)
        {
            tbTopNPointLeaders.Text = "";
        }
    }
}
