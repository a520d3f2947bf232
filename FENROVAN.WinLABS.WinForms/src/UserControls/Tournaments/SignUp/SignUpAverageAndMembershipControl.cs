/*
 * Shows a bowler's entering average, its verified flag and membership on a sign-up screen, bound
 * through bindingSource1 to a SignUpAverageAndMembershipViewModel. A presenter is fetched at
 * construction with this control as its view, but nothing is bound until LoadDetail builds the
 * binding and validating views and calls the presenter's Load. Button clicks, saving and changes
 * to the average or the verified checkbox are passed to the presenter. A private flag tells
 * automatic verification, run after the average is validated, apart from the user ticking the
 * checkbox.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Bowler;
using CommonLib = FENROVAN.WinLABS;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.SignUp
{
    public partial class SignUpAverageAndMembershipControl
        : BaseControl, ISignUpAverageAndMembershipView
    {
        #region Properties

        #region ISignUpAverageMembershipView

        /// <summary>
        /// Has changed
        /// </summary>
        public bool HasChanged { get; set; }

        /// <summary>
        /// Item changed eventhandler
        /// </summary>
        public EventHandler<IdNameEventArgs> ItemChanged { get; set; }

        #endregion

        #region IBindingView

        /// <summary>
        /// Sets the binding view
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<SignUpAverageAndMembershipViewModel> BindingView { get; set; }

        /// <summary>
        /// Sets the validation view
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<SignUpAverageAndMembershipViewModel> ValidatingView { get; set; }
        #endregion
        /// <summary>
        /// These auto-properties are hidden from designer serialization, so the designer never
        /// writes their values into InitializeComponent.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public long EntryId
        {
            get;
            set;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public long PersonId
        {
            get;
            set;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public long RosterParticipantId
        {
            get;
            set;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public int EnteringAverage
        {
            get;
            set;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool EnteringAverageVerified
        {
            get;
            set;
        }

        /// <summary>
        /// Set from the checkbox just before ManuallyVerifyEnteringAverage runs, so the presenter
        /// can read the user's choice.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public bool AverageManuallyVerified
        {
            get;
            set;
        }

        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public string Membership
        {
            get;
            set;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsGainingFocus { get; set; }

        #endregion

        private readonly SignUpAverageAndMembershipPresenter _presenter;

        #region Constructors

        /// <summary>
        /// Default constructor
        /// </summary>
        public SignUpAverageAndMembershipControl()
        {
            InitializeComponent();

            // Fetched after InitializeComponent so the controls already exist when the presenter
            // receives this view.
            _presenter = CommonLib.Common.ServiceLocator
                .GetPresenter<SignUpAverageAndMembershipPresenter>(this);
        }
        #endregion

        #region Methods

        private void SignUpAverageAndMembershipControl_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Load
        /// </summary>
        public void LoadDetail()
        {
            // Until the service locator has scanned, LoadDetail returns at once and BindingView
            // and ValidatingView stay unset.
            if (!CommonLib.Common.ServiceLocator.HasScanned)
            {
                return;
            }

            BindingView = CreateBindingControl<SignUpAverageAndMembershipViewModel>(bindingSource1);
            // Built after BindingView because the validating view takes it along with the same
            // binding source.
            ValidatingView = CreateValidationControl<SignUpAverageAndMembershipViewModel>(bindingSource1, BindingView);

            _presenter.Load();
        }


        /// <summary>
        /// Show the averages
        /// </summary>
        private void buttonAverages_Click(object sender, EventArgs e)
        {
            var button = sender as Button;

            // Moving focus onto the button takes it off the average box, so that box's validation
            // and Validated handler normally run before the average history is shown.
            button.Focus();

            var averageHistory = new BowlerAverageHistorySearch();

            _presenter.ShowBowlerAverages(averageHistory);
        }

        /// <summary>
        /// Show the memberships
        /// </summary>
        private void buttonMemberships_Click(object sender, EventArgs e)
        {
            _presenter.ShowBowlerMemberships();
        }

        #region Savging
        public bool Save()
        {
            return _presenter.Save();
        }
        #endregion

        #endregion

        /// <summary>
        /// True only while the presenter verifies the average automatically, so a CheckedChanged
        /// raised during that call is not recorded as a manual verification.
        /// </summary>
        private bool _isValidatingAverage;
        private void textBoxEnteringAverage_Validated(object sender, EventArgs e)
        {
            _isValidatingAverage = true;

            _presenter.AutomaticallyVerifyEnteringAverage();

            _isValidatingAverage = false;

        }

        /// <summary>
        /// Clicking the membership text box opens memberships exactly as the Memberships button
        /// does.
        /// </summary>
        private void textBox1_Click(object sender, EventArgs e)
        {
            buttonMemberships.PerformClick();
        }

        private void checkBoxAverageVerified_CheckedChanged(object sender, EventArgs e)
        {
            // Changes made while the binding view is loading or during automatic verification are
            // ignored, so only a user's toggle reaches the presenter as manual verification.
            if (BindingView.IsLoading || _isValidatingAverage)
            {
                return;
            }

            AverageManuallyVerified = checkBoxAverageVerified.Checked;

            _presenter.ManuallyVerifyEnteringAverage();
        }

        #region ISignUpAverageAndMembershipView
        public void SelectAverage()
        {
            // Focuses the control as a whole, not textBoxEnteringAverage.
            Focus();
        }
        #endregion

        private void textBoxEnteringAverage_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the checkbox, which also makes the average box lose focus and
            // raise Validated.
            if (e.KeyChar == '\r')
            {
                checkBoxAverageVerified.Focus();
            }
        }

        #region IBaseView
        /// <summary>
        /// Explicit IBaseView members that pass size straight through to the control's own Height
        /// and Width.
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
        #endregion
    }
}
