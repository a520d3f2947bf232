/*
 * Shows an event's squads and reports the user's pick to the presenter. The grid's selection
 * copies the current SquadItem into the view model, and SelectRow goes the other way by matching
 * SelectedSquadId. The event combo writes its value at once on commit. IsEnabled and EventId, set
 * by the caller before Load, decide whether Select is offered and whether the event can change.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// Squads of an event with the room left in each; picks a squad, or (IsEnabled false) only
    /// shows squad availability.
    /// </summary>
    public partial class SelectSquad : BaseForm, ISelectSquadView
    {
        private readonly SelectSquadPresenter _presenter;

        public SelectSquad()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<SelectSquadPresenter>(this);
            // Defaults to picking mode; a caller sets it false after construction and before Load,
            // which hides Select and makes double-clicks do nothing.
            IsEnabled = true;
        }

        public IBindingView<SelectSquadViewModel> BindingView { get; set; }

        public IValidatingView<SelectSquadViewModel> ValidatingView { get; set; }

        public long? TournamentId { get; set; }

        public EventHandler<IdEventArgs> ItemSelected { get; set; }

        public long EventId { get; set; }

        public bool IsEnabled { get; set; }

        public short? ChoiceNumber { get; set; }

        /// <summary>
        /// Makes the row of the selected squad the current row.
        /// </summary>
        public void SelectRow()
        {
            // Returns quietly before Load or when there is no bound model; if no row's SquadItem
            // has the selected Id, the current row is left as it is.
            var viewModel = BindingView == null ? null : BindingView.GetBoundViewModel();
            if (viewModel == null)
            {
                return;
            }

            foreach (DataGridViewRow row in dataGridViewSquads.Rows)
            {
                var squad = row.DataBoundItem as SquadItem;
                if (squad != null && squad.Id == viewModel.SelectedSquadId)
                {
                    // Setting CurrentCell moves the current row, which can raise SelectionChanged
                    // and write the same squad back into the view model.
                    dataGridViewSquads.CurrentCell = row.Cells[0];
                    return;
                }
            }
        }

        private void SelectSquad_Load(object sender, EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            BindingView = CreateBindingControl<SelectSquadViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            _presenter.Load();
            buttonSelect.Visible = IsEnabled;
            // The event can be changed only while EventId is still 0, its default.
            comboBoxEvent.Enabled = EventId == 0;
        }

        private void comboBoxEvent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo's only binding is SelectedValue to SelectedEventId; writing it now puts
            // the chosen id into the view model before the presenter is told.
            comboBoxEvent.DataBindings[0].WriteValue();
            _presenter.EventSelected();
        }

        private void dataGridViewSquads_SelectionChanged(object sender, EventArgs e)
        {
            // Skipped before Load and while the binding view is loading, so rows appearing during
            // a reload are not reported as picks.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            var viewModel = BindingView.GetBoundViewModel();
            var squad = dataGridViewSquads.CurrentRow == null ? null : dataGridViewSquads.CurrentRow.DataBoundItem as SquadItem;
            if (viewModel != null && squad != null)
            {
                viewModel.SelectedSquadItem = squad;
                _presenter.SquadSelected();
            }
        }

        private void dataGridViewSquads_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header row, so double-clicking a header does not
            // select.
            if (e.RowIndex >= 0 && IsEnabled)
            {
                _presenter.Select();
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.Select();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
