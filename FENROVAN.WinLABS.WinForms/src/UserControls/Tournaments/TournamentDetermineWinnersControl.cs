/*
 * Shows winner standings for a tournament in a grid and passes the user's choices to a presenter
 * taken from the service locator. EnsureViews builds the binding and validation views once, on
 * load or on Reload, before the presenter is called. BindRecords fills the grid from a view model
 * it is given. SelectedTeamId and HideDuplicateTeams expose the grid and check box state as plain
 * values. Update Ranks sends the scope radio buttons and both duplicate options in one call.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Determine Winners tab: the standings of the chosen event division, scratch or
    /// handicapped, and the ranking of one division, its event or the whole tournament.
    /// </summary>
    public partial class TournamentDetermineWinnersControl : BaseControl, ITournamentDetermineWinnersView
    {
        private readonly TournamentDetermineWinnersPresenter _presenter;

        public TournamentDetermineWinnersControl()
        {
            InitializeComponent();
            // The locator is given this control, which implements ITournamentDetermineWinnersView.
            _presenter = ServiceLocator.GetPresenter<TournamentDetermineWinnersPresenter>(this);
        }

        /// <summary>
        /// Both views stay null until EnsureViews runs, and a non-null BindingView marks the
        /// control as set up.
        /// </summary>
        public IBindingView<TournamentDetermineWinnersViewModel> BindingView { get; set; }

        public IValidatingView<TournamentDetermineWinnersViewModel> ValidatingView { get; set; }

        public ITournamentManagerView TournamentManagerView
        {
            // Null when there is no parent view or the parent is not a tournament manager.
            get { return ParentView as ITournamentManagerView; }
        }

        public long? SelectedTeamId
        {
            get
            {
                // No current row, or a row not bound to a TrnTeamWinner, yields null rather than
                // an exception.
                var winner = dataGridViewWinners.CurrentRow == null ? null : dataGridViewWinners.CurrentRow.DataBoundItem as TrnTeamWinner;
                return winner == null ? (long?)null : winner.Id;
            }
        }

        public bool HideDuplicateTeams
        {
            get { return checkBoxHideDuplicateTeams.Checked; }
        }

        private void TournamentDetermineWinnersControl_Load(object sender, EventArgs e)
        {
            // Nothing is bound or loaded while the locator has not scanned, but Reload does not
            // make this check.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            // BindingView and ValidatingView are set before the presenter is asked to load.
            EnsureViews();
            _presenter.Load();
        }

        /// <summary>
        /// Reload can arrive before Load has run, so it ensures the views as well.
        /// </summary>
        public void Reload(long? sessionId, long? eventId, long? divisionId)
        {
            EnsureViews();
            _presenter.Reload(sessionId, eventId, divisionId);
        }

        /// <summary>
        /// A scratch division lists the scratch standings; any other the handicapped ones.
        /// </summary>
        public void BindRecords(TournamentDetermineWinnersViewModel viewModel)
        {
            // Clearing first means a null view model or no selected division leaves an empty grid
            // rather than the previous list.
            dataGridViewWinners.DataSource = null;
            if (viewModel == null || viewModel.SelectedDivision == null)
            {
                return;
            }

            // A division whose Type equals DivisionTypes.Scratch.Code shows ListOfWinnersScratch,
            // and every other type shows the handicapped list.
            if (viewModel.SelectedDivision.Type == DivisionTypes.Scratch.Code)
            {
                dataGridViewWinners.DataSource = viewModel.ListOfWinnersScratch;
            }
            else
            {
                dataGridViewWinners.DataSource = viewModel.ListOfWinnersHandicapped;
            }
        }

        private void EnsureViews()
        {
            // Later calls return here, so the binding and validation controls over bindingSource1
            // are made only once.
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentDetermineWinnersViewModel>(bindingSource1);
            // Validation uses the same binding source and the BindingView just created, so this
            // line must come after it.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        private void comboBoxEventDivision_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Pushes the combo box value into the bound view model at once, so the presenter sees
            // the new event division.
            comboBoxEventDivision.DataBindings[0].WriteValue();
            _presenter.SelectEventAndDivision();
        }

        private void checkBoxHideDuplicateTeams_CheckedChanged(object sender, EventArgs e)
        {
            // The check box is ignored while the views are missing or a load is binding values, so
            // a load does not trigger the presenter.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.ShowHideDuplicateTeams();
        }

        private void buttonUpdateRanks_Click(object sender, EventArgs e)
        {
            // The first two flags set the scope: all divisions in the event, all events, or the
            // single division when neither is checked.
            _presenter.UpdateRanks(radioButtonAllDivisionsInEvent.Checked, radioButtonAllEvents.Checked,
                checkBoxCheckForDuplicates.Checked, checkBoxRemoveDuplicateMarkers.Checked);
        }

        /// <summary>
        /// Explicit interface members that pass straight to the control's own size.
        /// </summary>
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
