/*
 * Binds a tournament view model to the Define tab's controls and passes each user action to a
 * TournamentDefinePresenter, which works through this control's ITournamentDefineView members. The
 * presenter exists from construction, but the binding and validating views exist only after the
 * Load handler runs, so code that needs BindingView returns early or null before then. IsEditable
 * must be set before Load, because Load copies it onto the buttons only once.
 */
using System;
using System.ComponentModel;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Define tab of the tournament manager: name, dates, season, tournament director, and the
    /// way to the events set-up. Shown read-only as the preview of the copy events window.
    /// </summary>
    public partial class TournamentDefineControl : BaseControl, ITournamentDefineView
    {
        private readonly TournamentDefinePresenter _presenter;

        public TournamentDefineControl()
        {
            InitializeComponent();
            // The presenter is given this control as its view, so it can use BindingView,
            // TournamentId and the other members below.
            _presenter = ServiceLocator.GetPresenter<TournamentDefinePresenter>(this);
            IsEditable = true;
        }

        public IBindingView<TournamentDefineViewModel> BindingView { get; set; }

        public IValidatingView<TournamentDefineViewModel> ValidatingView { get; set; }

        public long? TournamentId { get; set; }

        public EventHandler<TournamentSavedEventArgs> ItemSaved { get; set; }

        public bool IsEditable { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime StartBowling
        {
            get { return dateTimePickerStartOfBowling.Value; }
            // DateTimePicker rejects values below MinDate, so an unset date such as
            // DateTime.MinValue becomes today instead.
            set { dateTimePickerStartOfBowling.Value = value < dateTimePickerStartOfBowling.MinDate ? DateTime.Today : value; }
        }

        public ITournamentManagerView TournamentManagerView
        {
            get { return ParentView as ITournamentManagerView; }
        }

        public long? GetTournamentDirectorId()
        {
            var viewModel = BindingView == null ? null : BindingView.GetBoundViewModel();
            // A PersonId of 0 means no director is chosen and gives null, as does a missing
            // binding view or view model.
            if (viewModel == null || viewModel.PersonId == 0)
            {
                return null;
            }

            return viewModel.PersonId;
        }

        private void TournamentDefineControl_Load(object sender, EventArgs e)
        {
            // Without a completed scan, neither view is created and the presenter does not load,
            // and the buttons keep their designer state.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            BindingView = CreateBindingControl<TournamentDefineViewModel>(bindingSource1);
            // Validation shares the binding source and binding view and is tied to buttonSave.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView, buttonSave);
            // The presenter loads only after both views exist, since it fills the view model
            // through them.
            _presenter.Load();

            buttonSave.Visible = IsEditable;
            buttonSelectDirector.Enabled = IsEditable;
            buttonSetupEvents.Enabled = IsEditable;
            buttonEnteringAverages.Enabled = IsEditable;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void buttonSelectDirector_Click(object sender, EventArgs e)
        {
            _presenter.SelectTournamentDirector();
        }

        private void buttonSetupEvents_Click(object sender, EventArgs e)
        {
            _presenter.SetupEvents();
        }

        private void buttonEnteringAverages_Click(object sender, EventArgs e)
        {
            // The averages window lasts only for the presenter call and is disposed when the call
            // returns.
            using (var enteringAverages = new TournamentEnteringAverages())
            {
                _presenter.EnteringAverages(enteringAverages);
            }
        }

        private void dateTimePickerStartOfBowling_ValueChanged(object sender, EventArgs e)
        {
            // Skipped before Load and while the view model is loading, so filling the form does
            // not trigger a year update.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.UpdateTournamentYear();
        }

        /// <summary>
        /// Explicit IBaseView members that pass through to the control's own size.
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
