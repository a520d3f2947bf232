/*
 * Shows the absentee's other events in a grid whose check box column is the only editable one, and
 * hands the ticked state back through GetOtherEvents. Reload builds the binding and validation
 * views over bindingSource1 on first use, then has the presenter reload for the session and
 * participant. GetOtherEvents reads the list back from the bound view model rather than from the
 * grid cells.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// Last step of the substitute wizard: the absentee's other events, ticked where the
    /// substitute bowls in them too.
    /// </summary>
    public partial class OtherEventsTakenControl : BaseControl, IOtherEventsTakenView
    {
        private readonly OtherEventsTakenPresenter _presenter;

        public OtherEventsTakenControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<OtherEventsTakenPresenter>(this);
        }

        public IBindingView<OtherEventsTakenViewModel> BindingView { get; set; }

        public IValidatingView<OtherEventsTakenViewModel> ValidatingView { get; set; }

        public void Reload(long SelectedSessionId, long? SelectedParticipantId)
        {
            if (BindingView == null)
            {
                BindingView = CreateBindingControl<OtherEventsTakenViewModel>(bindingSource1);
                ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            }

            _presenter.Reload(SelectedSessionId, SelectedParticipantId);
        }

        public List<OtherEventSquad> GetOtherEvents()
        {
            // Commits a check box edit that is still in progress, so the bound rows hold the value
            // the user sees before they are read.
            dataGridViewOtherEvents.EndEdit();
            // Before the first Reload, or when no view model is bound, an empty list is returned
            // instead of null.
            var viewModel = BindingView == null ? null : BindingView.GetBoundViewModel();
            return viewModel == null ? new List<OtherEventSquad>() : viewModel.OtherEvents;
        }

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        /// <summary>
        /// These explicit IBaseView members forward to the control's own size.
        /// </summary>
        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }
    }
}
