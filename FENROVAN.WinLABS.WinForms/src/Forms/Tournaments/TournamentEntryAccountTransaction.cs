/*
 * Edits a single account transaction for a tournament entry as a dialog that serves as the view
 * for its presenter, which is fetched in the constructor. On load the form builds a binding view
 * over bindingSource1 and a validation view over its controls, has the presenter fill the view
 * model, then picks payment or refund mode from the loaded amount. Save passes work to the
 * presenter and keeps its result in IsCancel, which FormClosing checks to decide whether the
 * dialog may close.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    public partial class TournamentEntryAccountTransaction : BaseForm, ITournamentEntryAccountTransactionView
    {
        private readonly TournamentEntryAccountTransactionPresenter _presenter;

		public TournamentEntryAccountTransaction()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentEntryAccountTransactionPresenter>(this);
            IsAutoSave = true;
            ShouldNotAutoSave = true;
            // Starting at true lets the form close before any save has been attempted.
            IsCancel = true;
        }

        #region ITournamentEntryAccountTransactionView Members

        public FENROVAN.WinLabs.Presenters.Views.IBindingView<TournamentEntryAccountTransactionViewModel> BindingView { get; set; }
        public FENROVAN.WinLabs.Presenters.Views.IValidatingView<TournamentEntryAccountTransactionViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        public EventHandler<IdEventArgs> ItemSaved { get; set; }

        /// <summary>
        /// Set from the presenter's Save result or by Cancel, and read by FormClosing; when false,
        /// any close attempt is cancelled.
        /// </summary>
        private bool IsCancel { get; set; }

        public string TranPaymentMethod { get; set; }

        public decimal Amount { get; set; }

        public long TransactionId { get; set; }

        public long TrnEntryId { get; set; }

        public DateTime TransactionDate { get; set; }

        public string Description { get; set; }

        public string TransactionType { get; set; }

        public string Method { get; set; }

        public bool IsPayment
        {
            get { return radioButtonPayment.Checked; }
            // Setting both buttons keeps them opposite even outside a group, and raises
            // radioButtonPayment_CheckedChanged unless BindingView.IsLoading is set.
            set
            {
                radioButtonPayment.Checked = value;
                radioButtonRefund.Checked = !value;
            }
        }

        public decimal PaymentAmount { get; set; }

        public decimal RefundAmount { get; set; }


        #endregion

        private void TournamentEntryAccountTransaction_Load(object sender, EventArgs e)
        {
            // When the locator has not scanned, no binding or validation view is created and the
            // presenter is not loaded.
            if (!ServiceLocator.HasScanned) return;
            BindingView = this.CreateBindingControl<TournamentEntryAccountTransactionViewModel>(bindingSource1);
            ValidatingView = this.CreateValidationControl<TournamentEntryAccountTransactionViewModel>(BindingView, this.Controls.Cast<Control>());
            // The presenter is loaded only after both views exist, and the view model is read from
            // BindingView only after that.
            _presenter.Load();

            var viewModel = BindingView.GetBoundViewModel();
            
            // The stored method code is mapped to its display name; a code that matches none of
            // the three gives null.
            fenrovanComboBoxMethod.Text = GetTransactionPaymentMethod(viewModel.Method);
            Amount = (decimal)viewModel.Amount;
            // IsLoading makes radioButtonPayment_CheckedChanged return early, so setting the mode
            // here keeps the loaded amounts instead of resetting them to zero.
            BindingView.IsLoading = true;
            try
            {
                // A zero or negative amount opens in payment mode, so -25 or 0 selects Payment; a
                // positive amount such as 10 selects Refund.
                if (Amount <= 0)
                {
                    radioButtonPayment.Checked = true;
                    radioButtonRefund.Checked = false;
                    IsPayment = true;
                    textBoxRefund.Enabled = false;
                    textBoxPayment.Enabled = true;
                }
                else
                {
                    radioButtonPayment.Checked = false;
                    radioButtonRefund.Checked = true;
                    IsPayment = false;
                    textBoxRefund.Enabled = true;
                    textBoxPayment.Enabled = false;
                }
            }
            finally
            {
                BindingView.IsLoading = false;
            }
            this.ActiveControl = textBoxPayment;
        }

        public void Save()
        {
            // A false result leaves IsCancel false, so the close that follows from the OK button's
            // DialogResult or from Enter is cancelled and the user can correct the input.
            IsCancel = _presenter.Save();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            IsCancel = true;
            Close();
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Not yet implemented", "Coming Soon", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private string GetTransactionPaymentMethod(string paymentMethod)
        {
            if (paymentMethod.Equals(TransactionPaymentMethods.Cash.Code))
                return TransactionPaymentMethods.Cash.Name;
            if (paymentMethod.Equals(TransactionPaymentMethods.Check.Code))
                return TransactionPaymentMethods.Check.Name;
            if (paymentMethod.Equals(TransactionPaymentMethods.Credit.Code))
                return TransactionPaymentMethods.Credit.Name;
            return null;
        }

        private void radioButtonPayment_CheckedChanged(object sender, EventArgs e)
        {
            // Only the payment button is wired, but it changes in both directions when either
            // radio is clicked, so this one handler covers both modes.
            if (BindingView.IsLoading) return;
            // Switching modes clears both amounts, and the enabled box is shown as "0" while the
            // disabled one is shown blank.
            PaymentAmount = 0;
            RefundAmount = 0;
            if (IsPayment)
            {
                textBoxPayment.Text = "0";
                textBoxRefund.Text = "";
                textBoxRefund.Enabled = false;
                textBoxPayment.Enabled = true;
            }
            else
            {
                textBoxPayment.Text = "";
                textBoxRefund.Text = "0";
                textBoxRefund.Enabled = true;
                textBoxPayment.Enabled = false;
            }
        }

        private void TournamentEntryAccountTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!IsCancel) e.Cancel = true;
        }

        private void textBoxPayment_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handled stops further processing of the Enter key; Close still depends on IsCancel,
            // so a failed save keeps the dialog open.
            if (e.KeyChar == (char) Keys.Return)
            {
                Save();
                e.Handled = true;
                Close();
            }

        }

        private void textBoxRefund_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                Save();
                e.Handled = true;
                Close();
            }
        }
    }
}
