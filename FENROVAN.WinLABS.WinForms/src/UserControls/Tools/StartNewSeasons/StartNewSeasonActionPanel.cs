/*
 * Hosts the start-new-season options as a panel whose controls are bound through
 * ViewModelBindingSource to a StartNewSeasonActionViewModel, and passes user actions on to a
 * StartNewSeasonActionPresenter. On Load it builds the binding and validation views, obtains the
 * presenter from the service locator and lets it load. The OK button and changes to the year or
 * season reach the presenter only when one was obtained. Each delete check box enables or disables
 * its own date or season inputs.
 */
using System;
using FENROVAN.WinLabs.Presenters.Presenters.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tools.StartNewSeasons
{
    public partial class StartNewSeasonActionPanel : FENROVAN.WinLABS.WinForms.Forms.Base.BaseControl, IStartNewSeasonActionView, IBindingValidatingView<StartNewSeasonActionViewModel>, IBaseView
    {

       #region Private Variables

        /// <summary>
        /// Null when ServiceLocator.StartNewSeasonContainer was null at Load; every use checks for
        /// null first.
        /// </summary>
        StartNewSeasonActionPresenter _presenter;
        #endregion

        #region Constructor

        public StartNewSeasonActionPanel()
        {
            InitializeComponent();
        }
        #endregion

        #region Exposed properties

        public FENROVAN.WinLabs.Presenters.Views.IValidatingView<FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonActionViewModel> ValidatingView
        {
            get;
            set;
        }

        public FENROVAN.WinLabs.Presenters.Views.IBindingView<FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonActionViewModel> BindingView
        {
            get;
            set;
        }
        #endregion

        #region Event handlers for controls

        void StartNewSeasonActionPanel_Load(object sender, System.EventArgs e)
        {
            BindingView = this.CreateBindingControl<FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons.StartNewSeasonActionViewModel>(ViewModelBindingSource);
            // Built after BindingView because it takes that view as an argument.
            ValidatingView = this.CreateValidationControl(ViewModelBindingSource, BindingView);

            if (ServiceLocator.StartNewSeasonContainer != null)
            {
                _presenter = ServiceLocator.StartNewSeasonContainer.GetPresenter<StartNewSeasonActionPresenter>(this);
            }

            // Skipped in the designer, so the presenter does not load data at design time.
            if (!this.DesignMode && _presenter != null)
                _presenter.Load();
        }

        #endregion

        #region Interface Properties

        public EventHandler StartProcess { get; set; }        
        #endregion

        #region Interface Methods

        public void SelectExitButton()
        {
            buttonCancel.Focus();
        }

        #endregion

        #region Event handlers for controls

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (_presenter != null)
                _presenter.StartProcess();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxDeleteMemberships_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerDeleteMemberships.Enabled = checkBoxDeleteMemberships.Checked;
        }

        private void checkBoxDeleteTransmittals_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerDeleteTransmittals.Enabled = checkBoxDeleteTransmittals.Checked;
        }

        private void checkBoxDeleteNationalDataChanges_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerDeleteNationalDataChanges.Enabled = checkBoxDeleteNationalDataChanges.Checked;
        }

        /// <summary>
        /// Averages use a year text box and a season combo box rather than a date, so both follow
        /// the check box.
        /// </summary>
        private void checkBoxDeleteAverages_CheckedChanged(object sender, EventArgs e)
        {
            textBoxDeleteAverages.Enabled = checkBoxDeleteAverages.Checked;
            fenrovanComboBoxDeleteAverages.Enabled = checkBoxDeleteAverages.Checked;
        }

        private void YearTextBox_TextChanged(object sender, EventArgs e)
        {
            VerifyDefaultsAfterInputIsProcessed();
        }

        private void SeasonComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            VerifyDefaultsAfterInputIsProcessed();
        }

        /// <summary>
        /// Shared by the year and season handlers; it returns without action while the binding view
        /// is loading, before the window handle exists, or when there is no presenter.
        /// </summary>
        private void VerifyDefaultsAfterInputIsProcessed()
        {
            if (BindingView.IsLoading)
                return;
            if (!IsHandleCreated)
                return;

            if (_presenter == null)
                return;
            // BeginInvoke posts the call to the message loop, so YearOrSeasonChanged runs after
            // the current change event has finished; it needs a created handle, hence the check
            // above.
            BeginInvoke(new Action(_presenter.YearOrSeasonChanged));
        }
        #endregion
    }
}
