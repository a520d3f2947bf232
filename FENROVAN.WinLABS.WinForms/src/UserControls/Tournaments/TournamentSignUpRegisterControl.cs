/*
 * Shows an entry's register of transactions in a grid and turns button clicks into calls on a
 * presenter that gets this control as its view. Reload must run before the buttons are used: it
 * stores the session and entry ids and creates the binding and validation views once, then asks
 * the presenter to load. Add and edit actions hand a short-lived transaction dialog to the
 * presenter. Delete and rebuild act on the presenter directly. Rebuild then reloads and announces
 * the new total through OnRegisterTotalChanged, with the entry id as sender.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.Forms.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    /// <summary>
    /// The Register tab of the sign-up manager: the entry's account (fees, payments and refunds)
    /// with its running balance. Payments are added by cash, check or credit card.
    /// </summary>
    public partial class TournamentSignUpRegisterControl : BaseControl, ISignUpRegisterView
    {
        private readonly SignUpRegisterPresenter _presenter;

        public TournamentSignUpRegisterControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the designer-built grid and binding source
            // already exist when the presenter receives this view.
            _presenter = ServiceLocator.GetPresenter<SignUpRegisterPresenter>(this);
        }

        /// <summary>
        /// Raised with the entry id (boxed in sender) whenever the account changed, so the
        /// manager can show the new balance in the tab title.
        /// </summary>
        public event EventHandler OnRegisterTotalChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<SignUpRegisterViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<SignUpRegisterViewModel> ValidatingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public long? SessionId { get; set; }

        public long? EntryId { get; set; }

        public long TransactionId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public RegisterEntryItem SelectedAcctTransaction
        {
            // Reads the grid's current row on each access. The result is null when no row is
            // current or its bound item is not a RegisterEntryItem.
            get { return dataGridViewTransactions.CurrentRow == null ? null : dataGridViewTransactions.CurrentRow.DataBoundItem as RegisterEntryItem; }
            set { }
        }

        /// <summary>
        /// Both ids are stored before the presenter loads, so they are already in place through the
        /// view interface during Load.
        /// </summary>
        public void Reload(long? sessionId, long? entryId)
        {
            SessionId = sessionId;
            EntryId = entryId;
            // The binding and validation views are built only on the first Reload, and later
            // reloads reuse them over the same bindingSource1.
            if (BindingView == null)
            {
                BindingView = CreateBindingControl<SignUpRegisterViewModel>(bindingSource1);
                ValidatingView = CreateValidationControl(bindingSource1, BindingView);
            }

            _presenter.Load();
        }

        public void UpdateRegisterTab(long entryId)
        {
            // With no subscribers the call is skipped. Otherwise the id is boxed as sender and no
            // event args are passed.
            if (OnRegisterTotalChanged != null)
            {
                OnRegisterTotalChanged(entryId, null);
            }
        }

        private void buttonAddCash_Click(object sender, EventArgs e)
        {
            // The dialog exists only for the presenter call and is disposed as soon as that call
            // returns.
            using (var view = new TournamentEntryAccountTransaction())
            {
                _presenter.ShowAddCashForm(view);
            }
        }

        private void buttonAddCheck_Click(object sender, EventArgs e)
        {
            using (var view = new TournamentEntryAccountTransaction())
            {
                _presenter.ShowAddCheckForm(view);
            }
        }

        private void buttonAddCredit_Click(object sender, EventArgs e)
        {
            using (var view = new TournamentEntryAccountTransaction())
            {
                _presenter.ShowAddCreditForm(view);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            var selected = SelectedAcctTransaction;
            if (selected == null)
            {
                return;
            }

            // The selected id is stored on the view before the dialog opens, so it can be read
            // through the view interface while the edit runs.
            TransactionId = selected.Id;
            using (var view = new TournamentEntryAccountTransaction())
            {
                _presenter.ShowEditTransactionForm(view);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            var selected = SelectedAcctTransaction;
            if (selected == null)
            {
                return;
            }

            _presenter.DeleteTransaction(selected.Id);
        }

        private void buttonRebuild_Click(object sender, EventArgs e)
        {
            // Rebuild, reload and then notify run in this order, so the grid and the tab title
            // both show the rebuilt register. A null EntryId is sent as 0.
            _presenter.RebuildTournamentRegister();
            _presenter.Load();
            UpdateRegisterTab(EntryId.GetValueOrDefault());
        }

        private void dataGridViewTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so only double-clicks on data rows open the
            // edit path, including its null-selection guard.
            if (e.RowIndex >= 0)
            {
                buttonEdit.PerformClick();
            }
        }

        /// <summary>
        /// Explicit IBaseView members forward to the control's own Height and Width.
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
