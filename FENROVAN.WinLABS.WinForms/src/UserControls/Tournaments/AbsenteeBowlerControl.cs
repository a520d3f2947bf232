/*
 * Lists a team's bowlers so the user can pick the absent one, and passes each pick to the
 * presenter that the service locator supplies at construction. Reload builds the binding and
 * validation views over bindingSource1 once, then asks the presenter to reload for the given
 * participant. When the list selection changes, the chosen TeamParticipantId goes to the
 * presenter's AbsenteeSelected, except while the binding view is loading.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// First step of the substitute wizard: the bowlers of the team, to pick the absent one.
    /// </summary>
    public partial class AbsenteeBowlerControl : BaseControl, IAbsenteeBowlerView
    {
        private readonly AbsenteeBowlerPresenter _presenter;

        public AbsenteeBowlerControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<AbsenteeBowlerPresenter>(this);
        }

        public IBindingView<AbsenteeBowlerViewModel> BindingView { get; set; }

        public IValidatingView<AbsenteeBowlerViewModel> ValidatingView { get; set; }

        public EventHandler<IdEventArgs> AbsenteeBowlerChanged { get; set; }

        public void Reload(long? selectedParticipantId)
        {
            // The views are built only on the first call, before the presenter reloads; later
            // calls reuse the same pair.
            if (BindingView == null)
            {
                BindingView = CreateBindingControl<AbsenteeBowlerViewModel>(bindingSource1);
                ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            }

            _presenter.Reload(selectedParticipantId);
        }

        private void listBoxBowlers_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes before the first Reload, or while the binding view is loading, are
            // ignored, so filling the list does not count as a pick.
            if (BindingView == null || BindingView.IsLoading)
            {
                return;
            }

            // If nothing is selected, or the item is not a BowlerNameAndIds, nothing is sent to
            // the presenter.
            var bowler = listBoxBowlers.SelectedItem as BowlerNameAndIds;
            if (bowler != null)
            {
                _presenter.AbsenteeSelected(bowler.TeamParticipantId);
            }
        }

        /// <summary>
        /// These explicit IBaseView members pass straight through to the control's own size.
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
