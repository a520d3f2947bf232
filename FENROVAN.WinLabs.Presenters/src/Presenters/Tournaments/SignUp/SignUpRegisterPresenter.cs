/*
 * Drives the register tab of a tournament entry. It binds the entry's account transactions, opens
 * dialogs to add cash, check or credit payments or to edit a transaction, and deletes transactions
 * after confirmation. After a change it rebinds a fresh model from the builder and calls
 * UpdateRegisterTab, so the tab shows stored data. RebuildTournamentRegister removes automatic
 * entry-fee transactions, recomputes each team's fee from the event's linage fee and the paid
 * divisions' expense and prize fees, and posts the result. Binding a model with no transactions
 * starts that rebuild on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments.SignUp
{
    /// <summary>
    /// View must be set before use, and its EntryId must hold a value for
    /// RebuildTournamentRegister, which reads EntryId.Value.
    /// </summary>
    public class SignUpRegisterPresenter : BindingBasePresenter<SignUpRegisterViewModel>
    {
        #region Fields
        private readonly ISignUpRegisterBuilder _builder;
        private readonly ITournamentService _tournamentService;
        /// <summary>
        /// The two transaction service fields share a type: this one deletes and saves
        /// transactions, and the other posts event entry fees.
        /// </summary>
        private readonly ITrnEntryAcctTransactionService _transactionService;
        private readonly ITrnEntryService _entryService;
        private readonly ITrnEntryAcctTransactionService _trnEntryAcctTransactionService;
        #endregion

        #region Constructor

        public SignUpRegisterPresenter(ISignUpRegisterBuilder builder, ITournamentService tournamentService, ITrnEntryAcctTransactionService transactionService, ITrnEntryService entryService, ITrnEntryAcctTransactionService trnEntryAcctTransactionService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _transactionService = transactionService;
            _entryService = entryService;
            _trnEntryAcctTransactionService = trnEntryAcctTransactionService;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the View managed by this Presenter
        /// </summary>
        public ISignUpRegisterView View { get; set; }
        
        #endregion

        protected override SignUpRegisterViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
            return viewModel;
        }

        protected override IBindingValidatingView<SignUpRegisterViewModel> GetView()
        {
            return View;
        }

        protected override void AfterBindingAction(SignUpRegisterViewModel viewModel)
        {
            base.AfterBindingAction(viewModel);
            // An entry with no transactions gets its automatic fees built straight away.
            if (!viewModel.ListOfTransactions.Any())
            {
                RebuildTournamentRegister();
            }
        }

        /// <summary>
        /// The dialog is passed itself as its owner argument.
        /// </summary>
        public void AccountTransactionSelected(ITournamentEntryAccountTransactionView transactionView)
        {
            transactionView.ShowDialog(transactionView);
        }

        public string GetTransactionMethod(long transactionId)
        {
            return _builder.GetTransactionMethod(transactionId);
        }

        /// <summary>
        /// Returns 1 when at least one fee posts successfully or the entry has no teams, and 0
        /// otherwise. A null transaction list returns 0 without rebinding.
        /// </summary>
        public int RebuildTournamentRegister()
        {
           
            int returnValue = 0;

            float feeTotal = 0;
            decimal entryAccountBalance = 0;

            List<TrnEntryAcctTransaction> trnEntryAcctTransactionList = _tournamentService.GetTrnEntryAcctTransactionsByEntryID(View.EntryId.Value);
            if (trnEntryAcctTransactionList != null) //if there are no transactions  to get we just won't do anything, since there are no transactions
            {
                foreach (TrnEntryAcctTransaction transaction in trnEntryAcctTransactionList)
                {
                    entryAccountBalance += (decimal)transaction.Amount;
                    if (transaction.Type != null && transaction.Type.Equals(LeagueTransactionTypes.AutoEntryFee.Code))
                    {
                        // Only AutoEntryFee rows are removed, so reposting does not duplicate
                        // them. Manual payments stay.
                        _transactionService.Delete(transaction); //if you rebuild an entry it must start from scratch
                    }
                }
               
                List<TrnTeam> trnTeams = _tournamentService.GetTrnTeamsByEntryID(View.EntryId.Value);
                if (trnTeams != null)
                {
                    foreach (TrnTeam team in trnTeams)
                    {
                        TrnEvent eventItem = _tournamentService.GetTrnEventByID(team.TrnEventId);
                        TrnDivision handDivItem = null;
                        TrnDivision scrDivItem = null;

                        // A division's fees count only when the team paid that fee and its
                        // division id is positive.
                        if (team.PaidHandicappedFee)
                        {
                            if (team.HandicappedDivisionId > 0 && team.HandicappedDivisionId != null)
                            {
                                handDivItem = _tournamentService.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
                            }
                        }

                        if (team.PaidScratchFee)
                        {
                            if (team.ScratchDivisionId > 0 && team.ScratchDivisionId != null)
                            {
                                scrDivItem = _tournamentService.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
                            }
                        }
                        // Reset for each team, so every team posts its own total rather than a
                        // running sum.
                        feeTotal = 0;

                        // Example: linage fee 10 and 4 players per team. A handicapped division
                        // with expense 2 and prize 5 gives (10+2+5)*4 = 68. Adding a scratch
                        // division with expense 1 and prize 3 gives (10+2+5+1+3)*4 = 84.
                        if (scrDivItem == null && handDivItem == null)
                        {
                            feeTotal = eventItem.LinageFee.GetValueOrDefault() * eventItem.PlayersPerTeam.GetValueOrDefault();
                        }
                        else if (scrDivItem == null && handDivItem != null)
                        {
                            feeTotal = (eventItem.LinageFee.GetValueOrDefault() + handDivItem.ExpenseFee.GetValueOrDefault() + handDivItem.PrizeFee.GetValueOrDefault()) * eventItem.PlayersPerTeam.GetValueOrDefault();
                        }
                        else if (scrDivItem != null && handDivItem == null)
                        {
                            feeTotal = (eventItem.LinageFee.GetValueOrDefault() + scrDivItem.ExpenseFee.GetValueOrDefault() + scrDivItem.PrizeFee.GetValueOrDefault()) * eventItem.PlayersPerTeam.GetValueOrDefault();
                        }
                        else if (scrDivItem != null && handDivItem != null)
                        {
                            feeTotal = (eventItem.LinageFee.GetValueOrDefault() + handDivItem.ExpenseFee.GetValueOrDefault() + handDivItem.PrizeFee.GetValueOrDefault() + scrDivItem.ExpenseFee.GetValueOrDefault() + scrDivItem.PrizeFee.GetValueOrDefault()) * eventItem.PlayersPerTeam.GetValueOrDefault();
                        }

                        // A zero total, for example no linage fee and no paid divisions, posts
                        // nothing for that team.
                        if (feeTotal != 0)
                        {
                            if (_trnEntryAcctTransactionService.PostEventEntryFee(team.TrnEntryId, team.TrnEventId, feeTotal, DateTime.Today, true))
                            {
                                returnValue = 1;
                            }
                        }
                    }
                    // Rebinding after all teams are processed shows the reposted fees in the tab.
                    SignUpRegisterViewModel viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
                    View.BindingView.Bind(viewModel);
                    View.UpdateRegisterTab(View.EntryId.Value);
                    // An entry with no teams counts as a successful rebuild.
                    if (trnTeams.Count == 0)
                    {
                        returnValue = 1;
                    }
                }
               
            }

            return returnValue;
        }

        /// <summary>
        /// Builds an AutoEntryFee transaction dated today at midnight with no method. A negative
        /// fee is described as a refund, and the decimal fee is stored as a float.
        /// </summary>
        private void CreateNewAutoEntryFee(long entryId, long eventId, decimal fee, TrnEvent eventItem)
        {
            TrnEntryAcctTransaction newTrnEntryAcctTransaction = new TrnEntryAcctTransaction();
            newTrnEntryAcctTransaction.TrnEntryId = entryId;
            newTrnEntryAcctTransaction.TrnEventId = eventId;
            DateTime dateTime = DateTime.Now;
            newTrnEntryAcctTransaction.TransactionDate = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day); //set time to midnight
            if (fee < 0)
            {
                newTrnEntryAcctTransaction.Description = "Refund of " + eventItem.Name + " entry fee";
            }
            else
            {
                newTrnEntryAcctTransaction.Description = eventItem.Name + " entry fee";
            }
            newTrnEntryAcctTransaction.Amount = (float)fee;
            newTrnEntryAcctTransaction.Method = ""; // no method
            newTrnEntryAcctTransaction.Type = LeagueTransactionTypes.AutoEntryFee.Code;
            _transactionService.Save(newTrnEntryAcctTransaction);

        }

        /// <summary>
        /// Writes the balance onto the entry, flags its statement as changed, and saves it. Returns
        /// 1 when the entry exists and 0 otherwise.
        /// </summary>
        private int UpdateEntry(long entryId, decimal acctBalance)
        {
            int returnValue = 0;
            TrnEntry _TrnEntryItem = _tournamentService.GetTrnEntryByID(entryId);
            if (_TrnEntryItem != null)
            {
                _TrnEntryItem.AccountBalance = (float)acctBalance;
                _TrnEntryItem.StatementChangedFlag = true;
                _entryService.Save(_TrnEntryItem);
                returnValue = 1;
            }
            return returnValue;
        }

        /// <summary>
        /// When the transaction is not found, the message shows an empty description and 0. The
        /// register tab refreshes whether or not the user confirms.
        /// </summary>
        public void DeleteTransaction(long transactionId)
        {
            string tran = "";
            decimal amount = 0;
            var entry = _builder.GetTransaction(transactionId);
            if(entry != null)
            {
                tran = entry.Description;
                amount = (decimal) entry.Amount;
            }

            string message = string.Format("Are you sure that you want to delete transaction '{0}' for amount: {1}? This action is permanent.", tran, amount.ToString());
            if (View.AskYesNoQuestion(message, false))
            {
                _transactionService.Delete(entry);
                SignUpRegisterViewModel viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
                View.BindingView.Bind(viewModel);
            }
            View.UpdateRegisterTab(View.EntryId.GetValueOrDefault());
        }

        /// <summary>
        /// Each add form gets the entry id and a payment method name. It rebinds through ItemSaved
        /// when a save happens and refreshes the tab after the modal dialog closes.
        /// </summary>
        public void ShowAddCheckForm(ITournamentEntryAccountTransactionView view)
        {
            view.TrnEntryId = View.EntryId.GetValueOrDefault();
            view.TranPaymentMethod = TransactionPaymentMethods.Check.Name;
            view.ItemSaved += ItemSaved;
            view.ShowDialog(View);
            View.UpdateRegisterTab(View.EntryId.GetValueOrDefault());

        }

        public void ShowAddCashForm(ITournamentEntryAccountTransactionView view)
        {
            view.TrnEntryId = View.EntryId.GetValueOrDefault();
            view.TranPaymentMethod = TransactionPaymentMethods.Cash.Name;
            view.ItemSaved += ItemSaved;
            view.ShowDialog(View);
            View.UpdateRegisterTab(View.EntryId.GetValueOrDefault());
        }

        public void ShowAddCreditForm(ITournamentEntryAccountTransactionView view)
        {
            view.TrnEntryId = View.EntryId.GetValueOrDefault();
            view.TranPaymentMethod = TransactionPaymentMethods.Credit.Name;
            view.ItemSaved += ItemSaved;
            view.ShowDialog(View);
            View.UpdateRegisterTab(View.EntryId.GetValueOrDefault());
        }

        /// <summary>
        /// Editing passes the view's selected TransactionId and leaves the payment method unset.
        /// </summary>
        public void ShowEditTransactionForm(ITournamentEntryAccountTransactionView view)
        {
            view.TransactionId = View.TransactionId;
            view.TrnEntryId = View.EntryId.GetValueOrDefault();
            view.ItemSaved += ItemSaved;
            view.ShowDialog(View);
            View.UpdateRegisterTab(View.EntryId.GetValueOrDefault());
        }

        /// <summary>
        /// Rebuilds the model from stored data and ignores the id in the event arguments.
        /// </summary>
        private void ItemSaved(object sender, IdEventArgs idNameEventArgs)
        {
            SignUpRegisterViewModel viewModel = _builder.GetViewModel(View.SessionId, View.EntryId);
            View.BindingView.Bind(viewModel);
        }
    }
}
