using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// League picker window: the league search control in advanced, selectable mode. As the
    /// View ▸ Leagues window it hands the chosen league to LeagueSelectButton; as a dialog it
    /// also closes once a league is chosen.
    /// </summary>
    public partial class LeagueSearch : BaseForm, ILeagueSelectionView
    {
        public LeagueSearch()
        {
            InitializeComponent();
            leagueSearchControl1.IsAdvancedSearch = true;
            leagueSearchControl1.IsSelectable = true;
            leagueSearchControl1.ShowCenterName = true;
            leagueSearchControl1.LeagueSelectButton = OnLeagueSelected;
        }

        #region ILeagueSelectionView Members

        public long CenterId { get; set; }

        public long? LeagueId { get; set; }

        public long? PersonId { get; set; }

        public EventHandler<CenterIdSessionIdEventArg> LeagueSelectButton { get; set; }

        public EventHandler<CenterIdSessionIdEventArg> LeagueEditButton
        {
            get { return leagueSearchControl1.LeagueEditButton; }
            set { leagueSearchControl1.LeagueEditButton = value; }
        }

        public EventHandler<NullableCenterIdSessionIdEventArg> LeagueSelectionChanged
        {
            get { return leagueSearchControl1.LeagueSelectionChanged; }
            set { leagueSearchControl1.LeagueSelectionChanged = value; }
        }

        public bool IsSelectable
        {
            get { return leagueSearchControl1.IsSelectable; }
            set { leagueSearchControl1.IsSelectable = value; }
        }

        public LeagueSearchItemViewModel SelectedLeague
        {
            get { return leagueSearchControl1.SelectedLeague; }
        }

        #endregion

        /// <summary>
        /// The control creates its binding view on its own Load, which comes before the form's;
        /// the search is then loaded with what the caller set.
        /// </summary>
        private void LeagueSearch_Load(object sender, EventArgs e)
        {
            leagueSearchControl1.ShowCancel = Modal;
            leagueSearchControl1.Reload(CenterId, LeagueId, PersonId);
        }

        private void LeagueSearch_Activated(object sender, EventArgs e)
        {
            leagueSearchControl1.Activated();
        }

        private void LeagueSearch_Deactivate(object sender, EventArgs e)
        {
            leagueSearchControl1.Deactivated();
        }

        private void OnLeagueSelected(object sender, CenterIdSessionIdEventArg args)
        {
            LeagueId = args.SessionId;

            var handler = LeagueSelectButton;
            if (handler != null)
            {
                handler(this, args);
            }

            // A picker dialog is done once the league has been handed on.
            if (Modal)
            {
                Close();
            }
        }
    }
}
