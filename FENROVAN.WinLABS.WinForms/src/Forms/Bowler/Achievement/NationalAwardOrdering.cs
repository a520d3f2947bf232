/*
 * Hosts the national award ordering form and hands its work to a presenter. The constructor builds
 * the controls, then gets the presenter with this form as its view. It then wraps bindingSource1
 * in a binding view and a validating view, so the controls edit a NationalAwardOrderingViewModel.
 * Load, Save and top-design changes are passed to the presenter; the form itself only turns
 * personalization on or off and moves focus.
 */
using System;
using System.Windows.Forms;

using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    public partial class NationalAwardOrdering : BaseForm, INationalAwardOrderingView
    {
        #region Properties

        public IValidatingView<NationalAwardOrderingViewModel> ValidatingView { get; set; }
        public IBindingView<NationalAwardOrderingViewModel> BindingView { get; set; }
        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long BowlerAchievementId { get; set; }
        public BowlerAchievement BowlerAchievement { get; set; }

        private readonly NatinalAwardOrderingPresenter _presenter;

        #endregion

        #region Init

        public NationalAwardOrdering()
        {
            InitializeComponent();
            // InitializeComponent must run first, because bindingSource1 is created there.
            _presenter = ServiceLocator.GetPresenter<NatinalAwardOrderingPresenter>(this);
            BindingView = CreateBindingControl<NationalAwardOrderingViewModel>(bindingSource1);
            // The validating view takes BindingView as an argument, so BindingView has to be
            // created before it.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #endregion

        #region Events

        private void NationalAwardOrdering_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // This runs after _presenter.Load(), so the check sees whatever Load has set up.
            chkAddPersonalization.Enabled = _presenter.IsAwardPersonlizable();
            if (!chkAddPersonalization.Enabled)
            {
                // When personalization isn't allowed, the box is unchecked, the group is disabled
                // and the ring lines and score count are cleared, so no values stay on screen.
                chkAddPersonalization.Checked = false;
                grpPersonalizations.Enabled = false;
                txtRingPersonalization1.Text = "";
                txtRingPersonalization2.Text = "";
                txtNumberOfScores.Text = "";
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _presenter.Save();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cboTopDesigns_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes fired while the binding view is loading its data are ignored, so
            // the presenter reacts only to a user's choice.
            if (BindingView.IsLoading) return;
            _presenter.TopDesignSelected();
        }

        private void chkAddPersonalization_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddPersonalization.Checked)
                txtRingPersonalization1.Focus();
        }

        #endregion

        #region Methods
        
        public void FocusPinPersonalization()
        {
            // Enabled is also bound one way from IsPinPersonalizationEnabled, so this setting can
            // be replaced when that binding next pushes its value.
            txtPinPersonalization.Enabled = true;
            txtPinPersonalization.Focus();
        }

        #endregion
    }
}
