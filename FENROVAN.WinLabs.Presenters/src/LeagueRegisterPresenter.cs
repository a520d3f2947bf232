/*
 * Drives a league account register screen: it loads a session's transactions through the builder
 * into the bound view model, and opens detail dialogs for adding or editing entries. Deletes and
 * rebuilds go through the two services, and the transaction list is reloaded and rebound
 * afterwards. The balance shown to the user is taken from the last row of the bound list and
 * pushed out through the view's UpdateBalance handler, so it has to be computed after a reload.
 * View and SessionIdToLoad are set by the caller after construction and must be in place before
 * the public methods run.
 */
#region NameSpaces

using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Business;
using System.Linq;

#endregion

namespace FENROVAN.WinLabs.Presenters
{
    public class LeagueRegisterPresenter : BindingBasePresenter<LeagueRegisterViewModel>
    {
        private readonly ILeagueRegisterBuilder _builder;
        private readonly ILeagueAccountTransactionService _service;
        private readonly ILeagueRegisterRebuildService _rebuildService;
        /// <summary>
        /// Called once per Add or Edit, so each dialog is a fresh instance, disposed when its modal
        /// session ends.
        /// </summary>
        private readonly Func<ILeagueRegisterDetailView> _leagueRegisterDetailFactory;

        public ILeagueRegisterView View { get; set; }
        public long SessionIdToLoad { get; set; }

        public LeagueRegisterPresenter(ILeagueRegisterBuilder builder, ILeagueAccountTransactionService service, ILeagueRegisterRebuildService rebuildService, Func<ILeagueRegisterDetailView> leagueRegisterDetailFactory)
        {
            _builder = builder;
            _service = service;
            _rebuildService = rebuildService;
            _leagueRegisterDetailFactory = leagueRegisterDetailFactory;
        }

        protected override LeagueRegisterViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<LeagueRegisterViewModel> GetView()
        {
            return View;
        }

        public bool Delete(LeagueAccountTransaction transaction)
        {
            bool retVal = false;
            // Format slots: {0} is the date, {1} the description, {2} the amount as currency, and
            // {3} a newline used three times.
            string msg = string.Format("Are you sure that you want to delete transaction?{3}{0} '{1}' for amount: {2}{3}{3}This action is permanent.", transaction.TransactionDate.ToShortDateString(), transaction.Description, $"{transaction.Amount:C}", Environment.NewLine);
            // Because of the &&, the question is only asked when the transaction belongs to a
            // session; otherwise nothing is deleted and false is returned.
            if (transaction.OBSessionId.HasValue && View.AskYesNoQuestion(msg, "Delete Transaction?"))
            {
                _service.Delete(transaction);
                // The reload must come before UpdateBalance, since the balance is read from the
                // freshly bound list.
                LoadTransactions(transaction.OBSessionId.Value);
                retVal = true;
                UpdateBalance();
            }

            return retVal;
        }

        public void Add(TransactionPaymentMethods paymentMethod)
        {
            using (var lad = _leagueRegisterDetailFactory())
            {
                lad.SetLoad(SessionIdToLoad, paymentMethod);
                // The handler is attached before ShowDialog because the dialog is modal; a save
                // made while it is open reloads the list and the balance.
                lad.ItemSaved += ItemSaved;
                lad.ShowDialog();
            }
        }

        public void Edit(LeagueAccountTransaction currentTransaction)
        {
            using (var lad = _leagueRegisterDetailFactory())
            {
                // Editing loads by transaction id only; the session id comes back later in the
                // saved event args.
                lad.SetLoad(currentTransaction.Id);
                lad.ItemSaved += ItemSaved;
                lad.ShowDialog();
            }
        }

        public void RebuildTransactions()
        {
            _rebuildService.RebuildTransactions(SessionIdToLoad);
            LoadTransactions(SessionIdToLoad);
        }

        public void LoadTransactions(long sessionId)
        {
            // Keeps the currently bound view model and swaps only its transaction list, then
            // rebinds so the view shows the new rows.
            var vm = View.BindingView.GetBoundViewModel();
            vm.LeagueAccountTransactions = _builder.LoadTransactions(sessionId);
            View.BindingView.Bind(vm);
        }

        public bool CanEdit(LeagueAccountTransaction transaction)
        {
            // A null selection yields false without reaching the service.
            if (transaction == null)
                return false;

            return _service.CanEdit(transaction);
        }

        public bool CanDelete(LeagueAccountTransaction transaction)
        {
            if (transaction == null) return false;
            return _service.CanDelete(transaction);
        }

        #region private methods

        private void UpdateBalance()
        {
            // Copied to a local before the null check, so the same handler value is tested and
            // then invoked.
            var bcHandler = View.UpdateBalance;
            if (bcHandler != null)
            {
                var args = new BalanceChangedEventArg
                {
                    Balance = GetCurrentBalance()
                };

                bcHandler(this, args);
            }
        }

        private float GetCurrentBalance()
        {
            var vm = View.BindingView.GetBoundViewModel();
            var list = vm.LeagueAccountTransactions.ToList();
            // An empty list gives 0; otherwise the latest date wins, with Id breaking ties: rows
            // dated the same day with Ids 5 and 7 give the balance of Id 7.
            return !list.Any() ? 0 : list.OrderBy(t => t.TransactionDate).ThenBy(t => t.Id).Last().Balance;
        }

        private void ItemSaved(object sender, LeagueRegisterDetailSavedEventArgs leagueRegisterDetailSavedEventArgs)
        {
            // A missing session id becomes 0 here, and that session is what gets reloaded.
            var sessionId = leagueRegisterDetailSavedEventArgs.LeagueRegisterDetail.OBSessionId.GetValueOrDefault();
            LoadTransactions(sessionId);
            UpdateBalance();
            // Runs last so that the row already exists in the rebound list.
            View.ShowLastRow();
        }

        #endregion
    }
}
