/*
 * Edits the squads of one tournament event in a grid bound through bindingSource1 to a view model
 * that the presenter fills. The constructor gets the presenter with this control as its view, and
 * EnsureViews builds the binding and validating views once, either on Load or on the first Reload.
 * Button clicks go to the presenter. Grid edits register the presenter as changed and mark the
 * control dirty. Changes raised while the binding view is loading are ignored.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The squads tab of the events set-up: the squads of the current event (center, lanes, start
    /// of bowling), cross-over lanes, and the event a singles event shares its squads with.
    /// </summary>
    public partial class TournamentSquadsInEventControl : BaseControl, ITournamentSquadsInEventControlView
    {
        private readonly TournamentSquadsInEventControlPresenter _presenter;

        public TournamentSquadsInEventControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentSquadsInEventControlPresenter>(this);
        }

        public IBindingView<TournamentSquadsInEventControlViewModel> BindingView { get; set; }

        public IValidatingView<TournamentSquadsInEventControlViewModel> ValidatingView { get; set; }

        public long SessionId { get; set; }

        public long TrnEventId { get; set; }

        public long SharedEventId { get; set; }

        public long EventId
        {
            get { return TrnEventId; }
            set { TrnEventId = value; }
        }

        public bool ShouldModifyCrossOverLane { get; set; }

        private void TournamentSquadsInEventControl_Load(object sender, EventArgs e)
        {
            // Without a scanned service locator the views stay null here, and the next Reload
            // creates them.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            EnsureViews();
        }

        public void Reload(long sessionId, long trnEventId)
        {
            // Creating the views first is required because BindingView is read right after the
            // presenter reloads.
            EnsureViews();
            SessionId = sessionId;
            _presenter.Reload(sessionId, trnEventId);
            var viewModel = BindingView.GetBoundViewModel();
            // A missing view model or a null shared event id both give 0, so a shared id of 42
            // gives 42 and no sharing gives 0.
            SharedEventId = viewModel == null ? 0 : viewModel.SquadsSharedWithEventId.GetValueOrDefault();
        }

        private void EnsureViews()
        {
            // Returning early keeps a single binding view and validating view, both tied to
            // bindingSource1, and ties validation to the Save button.
            if (BindingView != null)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentSquadsInEventControlViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.AddSquad();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.DeleteSquad();
        }

        private void buttonCenter_Click(object sender, EventArgs e)
        {
            _presenter.SelectCenter();
            // Repaints the grid so a value changed by SelectCenter shows, such as the read-only
            // Center column.
            dataGridViewSquads.Refresh();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Committing the cell being edited pushes its value into the bound row before the
            // presenter saves.
            dataGridViewSquads.EndEdit();
            _presenter.Save();
        }

        private void checkBoxCrossOver_CheckedChanged(object sender, EventArgs e)
        {
            // Values set by binding during a load must not count as a user change.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            // Nothing in this control resets the flag to false.
            ShouldModifyCrossOverLane = true;
        }

        private void dataGridViewSquads_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            AddChangedPresenter(_presenter);
            IsDirty = true;
        }

        private void dataGridViewSquads_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            SendWarningMessage("The value you entered is not appropriate for the cell.");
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
