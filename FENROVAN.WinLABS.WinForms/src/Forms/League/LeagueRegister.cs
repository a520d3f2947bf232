/*
 * Shows a league's register in a grid and routes each button and grid action to
 * LeagueRegisterPresenter, which holds the data and decides what is allowed. The constructor wires
 * up the presenter and the binding and validation views, and passes the league id to the
 * presenter. On Load, the form loads the presenter, then the transactions, and then selects the
 * newest row. Edit and delete read the selected row through SelectedTransaction and ask the
 * presenter whether the action is allowed. Every action then refreshes the Edit and Delete
 * buttons, since it may have changed the rows or the selection.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.League
{
    /// <summary>
    /// A league's account register: its payments, products and forward balances, with the running
    /// balance. Entries are added and edited in LeagueRegisterDetail.
    /// </summary>
    public partial class LeagueRegister : BaseForm, ILeagueRegisterView
    {
        private readonly LeagueRegisterPresenter _presenter;

        public LeagueRegister(long leagueId, string leagueName)
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<LeagueRegisterPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<LeagueRegisterViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);

            // LeagueID is the id that Load passes to LoadTransactions; the presenter also receives
            // it up front as SessionIdToLoad.
            LeagueID = leagueId;
            _presenter.SessionIdToLoad = leagueId;
            Text = "League Register for " + leagueName;
        }

        #region ILeagueRegisterView Members

        public IValidatingView<LeagueRegisterViewModel> ValidatingView { get; set; }

        public IBindingView<LeagueRegisterViewModel> BindingView { get; set; }

        public EventHandler<BalanceChangedEventArg> UpdateBalance { get; set; }

        public long LeagueID { get; set; }

        /// <summary>
        /// Selects only the last row and scrolls it to the top of the grid: with 5 rows, row index
        /// 4 is selected and shown first. An empty grid returns early, because Rows[count - 1]
        /// would then be out of range.
        /// </summary>
        public void ShowLastRow()
        {
            int count = dataGridViewTransactions.Rows.Count;
            if (count == 0)
            {
                return;
            }
            dataGridViewTransactions.ClearSelection();
            dataGridViewTransactions.Rows[count - 1].Selected = true;
            dataGridViewTransactions.FirstDisplayedScrollingRowIndex = count - 1;
        }

        #endregion

        /// <summary>
        /// The entry behind the selected grid row, or null when no row is selected or the row's
        /// item is not a LeagueRegisterItemViewModel; callers pass that null straight on to CanEdit
        /// and CanDelete.
        /// </summary>
        private LeagueAccountTransaction SelectedTransaction
        {
            get
            {
                var item = dataGridViewTransactions.SelectedRowItem as LeagueRegisterItemViewModel;
                return item == null ? null : item.Transaction;
            }
        }

        #region Event Handlers

        private void LeagueRegister_Load(object sender, EventArgs e)
        {
            // ShowLastRow runs after LoadTransactions so there are rows to select, and
            // UpdateButtons runs last so it sees that selection.
            _presenter.Load();
            _presenter.LoadTransactions(LeagueID);
            ShowLastRow();
            UpdateButtons();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add(LeagueRegisterDetailPresenter.DefaultMethod);
            UpdateButtons();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            Edit();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            var transaction = SelectedTransaction;
            // CanDelete is checked again here rather than relying only on the button state, so the
            // delete goes ahead only for an entry the presenter allows at the moment of the click.
            if (_presenter.CanDelete(transaction))
            {
                _presenter.Delete(transaction);
            }
            UpdateButtons();
        }

        private void buttonRebuild_Click(object sender, EventArgs e)
        {
            _presenter.RebuildTransactions();
            UpdateButtons();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewTransactions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index means the column header was double-clicked, which has no entry
            // to edit.
            if (e.RowIndex < 0)
            {
                return;
            }
            Edit();
        }

        private void dataGridViewTransactions_SelectionChanged(object sender, EventArgs e)
        {
            UpdateButtons();
        }

        #endregion

        /// <summary>
        /// Shared by the Edit button and a row double-click, so both go through the same CanEdit
        /// check and button refresh.
        /// </summary>
        private void Edit()
        {
            var transaction = SelectedTransaction;
            if (_presenter.CanEdit(transaction))
            {
                _presenter.Edit(transaction);
            }
            UpdateButtons();
        }

        /// <summary>
        /// Edit and Delete follow what the service allows for the selected entry.
        /// </summary>
        private void UpdateButtons()
        {
            // _presenter is assigned only after InitializeComponent returns, so a call that
            // arrives earlier leaves the buttons as they are.
            if (_presenter == null)
            {
                return;
            }
            var transaction = SelectedTransaction;
            buttonEdit.Enabled = _presenter.CanEdit(transaction);
            buttonDelete.Enabled = _presenter.CanDelete(transaction);
        }
    }
}
