using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Award Prizes tab: the ranked teams of the chosen event division with their cash
    /// prizes; Assign Prizes pays the prize list out and Disclaim marks a team's prize declined.
    /// </summary>
    public partial class TournamentAwardPrizesControl : BaseControl, ITournamentAwardPrizesView
    {
        private readonly TournamentAwardPrizesPresenter _presenter;

        public TournamentAwardPrizesControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentAwardPrizesPresenter>(this);
        }

        public IBindingView<TournamentAwardPrizesViewModel> BindingView { get; set; }

        public IValidatingView<TournamentAwardPrizesViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        public ITournamentManagerView TournamentManagerView
        {
            get { return ParentView as ITournamentManagerView; }
        }

        public bool HideDuplicateTeams
        {
            get { return checkBoxHideDuplicateTeams.Checked; }
        }

        public TrnTeamAwardPrize SelectedTrnTeamAwardPrize
        {
            get { return dataGridViewPrizes.CurrentRow == null ? null : dataGridViewPrizes.CurrentRow.DataBoundItem as TrnTeamAwardPrize; }
        }

        private void TournamentAwardPrizesControl_Load(object sender, EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
            _presenter.Load();
        }

        public void Reload(long? sessionId, long? eventId, long? divisionId)
        {
            EnsureViews();
            _presenter.Reload(sessionId, eventId, divisionId);
        }

        private void EnsureViews()
        {
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentAwardPrizesViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void comboBoxEventDivision_SelectionChangeCommitted(object sender, EventArgs e)
        {
            comboBoxEventDivision.DataBindings[0].WriteValue();
            _presenter.SelectEventAndDivision();
        }

        private void checkBoxHideDuplicateTeams_CheckedChanged(object sender, EventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.ShowHideDuplicateTeams();
        }

        private void buttonAssignPrizes_Click(object sender, EventArgs e)
        {
            _presenter.AssignPrizes();
        }

        private void buttonDisclaimPrize_Click(object sender, EventArgs e)
        {
            _presenter.DisclaimPrize();
        }

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
