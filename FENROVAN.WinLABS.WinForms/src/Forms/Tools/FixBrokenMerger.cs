/*
 * Lets a user change one system-of-record ID to another across the database. On load the presenter
 * fills the view model bound through ViewModelBindingSource, and the form copies the national ID
 * prefix and last transmittal number into read-only inputs, with Fix disabled. Leaving either the
 * original or new value input re-checks whether Fix can be used. Fix asks for confirmation, passes
 * both values to the service, shows its result and has the presenter refresh the grid.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLABS.WinForms.UserControls.NumericTextbox;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    public partial class FixBrokenMerger : BaseForm, IFixBrokenMergerView
    {
        private readonly FixBrokenMergerPresenter _presenter;
        private readonly FixBrokenMergerService _service;

        public IValidatingView<FixBrokenMergerViewModel> ValidatingView { get; set; }
        public IBindingView<FixBrokenMergerViewModel> BindingView { get; set; }

        public FixBrokenMerger()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<FixBrokenMergerPresenter>(this);
            _service = ServiceLocator.GetPresenter<FixBrokenMergerService>(this);
            // Needs ViewModelBindingSource, which InitializeComponent creates, so it must come
            // after that call.
            BindingView = CreateBindingControl<FixBrokenMergerViewModel>(ViewModelBindingSource);
        }

        void FixBrokenMerger_Load(object sender, EventArgs e)
        {
            _presenter.Load();

            // Read after _presenter.Load so the values are the ones it loaded.
            var viewModel = BindingView.GetBoundViewModel();
            fenrovanNumericInputNationalIDPrefix.Value = Convert.ToDecimal(viewModel.NationalIdPrefix);
            // A null or empty transmittal number leaves the input blank instead of converting.
            fenrovanNumericInputLastTransmittalNumber.Value = string.IsNullOrEmpty(viewModel.LastTransmittalNumber) ? (decimal?)null : Convert.ToDecimal(viewModel.LastTransmittalNumber);
            buttonFix.Enabled = false;
        }

        void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        private void fenrovanNumericInputOriginalValue_Leave(object sender, EventArgs e)
        {
            buttonFix.Enabled = SetFixButtonEnabledStatus();
        }

        private void fenrovanNumericInputNewValue_Leave(object sender, EventArgs e)
        {
            buttonFix.Enabled = SetFixButtonEnabledStatus();
        }

        private bool SetFixButtonEnabledStatus()
        {
            // Value is nullable, and comparing null with -1 is false, so Fix stays disabled until
            // both inputs hold a value; any entered value of 0 or more passes, e.g. 12 and blank
            // gives false.
            return fenrovanNumericInputOriginalValue.Value > -1 && fenrovanNumericInputNewValue.Value > -1;
        }

        private void buttonFix_Click(object sender, EventArgs e)
        {
            ExecuteFix();
        }

        private long ExecuteFix()
        {
            const string message = "Are you sure you want to change  all {0} to {1}?";
            if (AskYesNoQuestion(string.Format(message, fenrovanNumericInputOriginalValue.Value.ToString(), fenrovanNumericInputNewValue.Value), false))
            {
                const string result = "{0} rows affected.";
                // The whole-number inputs are cast to long for the service, and its result is
                // shown as the row count.
                MessageBox.Show(string.Format(result, _service.ExecuteFixBrokenMerger((long)fenrovanNumericInputOriginalValue.Value.Value, (long)fenrovanNumericInputNewValue.Value.Value)));
                // Reloads the grid so the counts reflect the change.
                _presenter.RefreshGrid();
            }

            // Focus moves to Close whether or not the user confirmed.
            buttonClose.Focus();
            return 0;
        }
    }
}
