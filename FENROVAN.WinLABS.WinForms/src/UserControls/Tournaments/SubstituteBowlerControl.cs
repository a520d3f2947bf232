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
    /// Second step of the substitute wizard: the substitute, and the game, frame and scratch score
    /// at which the substitute began.
    /// </summary>
    public partial class SubstituteBowlerControl : BaseControl, ISubstituteBowlerView
    {
        private readonly SubstituteBowlerPresenter _presenter;

        public SubstituteBowlerControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<SubstituteBowlerPresenter>(this);
        }

        public IBindingView<SubstituteBowlerViewModel> BindingView { get; set; }

        public IValidatingView<SubstituteBowlerViewModel> ValidatingView { get; set; }

        public TrnEvent FirstEvent { get; set; }

        public long SelectedRosterParicipantId
        {
            get { return ViewModel == null ? 0 : ViewModel.SelectedRosterParicipantId; }
            set { if (ViewModel != null) ViewModel.SelectedRosterParicipantId = value; }
        }

        public short FirstSubGameBowled
        {
            get { return ViewModel == null ? (short)0 : ViewModel.BeganBowling.GetValueOrDefault(); }
            set { if (ViewModel != null) ViewModel.BeganBowling = value; }
        }

        public short FirstSubFrameBowled
        {
            get { return ViewModel == null ? (short)0 : ViewModel.StartingFrame.GetValueOrDefault(); }
            set { if (ViewModel != null) ViewModel.StartingFrame = value; }
        }

        public short FirstSubGameScore
        {
            get { return ViewModel == null ? (short)0 : ViewModel.ScratchScore.GetValueOrDefault(); }
            set { if (ViewModel != null) ViewModel.ScratchScore = value; }
        }

        private SubstituteBowlerViewModel ViewModel
        {
            get
            {
                if (BindingView == null)
                {
                    return null;
                }

                // Values typed but not yet validated are written to the view model first.
                ValidateChildren();
                return BindingView.GetBoundViewModel();
            }
        }

        public void Reload(long? selectedParticipantId)
        {
            if (BindingView == null)
            {
                BindingView = CreateBindingControl<SubstituteBowlerViewModel>(bindingSource1);
                ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            }

            _presenter.Reload(selectedParticipantId);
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
