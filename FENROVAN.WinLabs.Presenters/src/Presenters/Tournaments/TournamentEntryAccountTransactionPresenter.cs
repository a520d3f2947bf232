/*
 * Loads a transaction model for the view's payment method, transaction id and entry id. Before
 * saving, the view's payment flag decides which amount must be filled in. On save, the builder
 * makes a transaction from the model; for an existing id, only amount, date, description and
 * method are copied onto the stored record. After a successful save, the transaction's id is
 * written to the model and the view, and ItemSaved is raised.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for one payment or refund on an entry's account. A payment is stored as a
    /// negative amount and a refund as a positive one.
    /// </summary>
    public class TournamentEntryAccountTransactionPresenter : SavingPresenter<TournamentEntryAccountTransactionViewModel>
    {
        private readonly ITournamentEntryAccountTransactionBuilder _builder;
        private readonly ITrnEntryAcctTransactionService _transactionService;

        public ITournamentEntryAccountTransactionView View { get; set; }

        public TournamentEntryAccountTransactionPresenter(ITournamentEntryAccountTransactionBuilder builder, ITrnEntryAcctTransactionService transactionService)
        {
            _builder = builder;
            _transactionService = transactionService;
        }

        protected override TournamentEntryAccountTransactionViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.TranPaymentMethod, View.TransactionId, View.TrnEntryId);
        }

        protected override IBindingValidatingView<TournamentEntryAccountTransactionViewModel> GetView()
        {
            return View;
        }

        protected override bool BeforeSaveAction(TournamentEntryAccountTransactionViewModel viewModel)
        {
            // The flag is taken from the view first, because it decides which of the two amounts
            // is checked and saved.
            viewModel.IsPayment = View.IsPayment;
            var amount = viewModel.IsPayment ? viewModel.PaymentAmount : viewModel.RefundAmount;
            // Only a missing amount stops the save; an amount of zero passes this check.
            if (amount == null)
            {
                View.SendWarningMessage("Please enter an amount.");
                return false;
            }

            return true;
        }

        protected override BaseResponse SaveViewModel(TournamentEntryAccountTransactionViewModel viewModel)
        {
            TrnEntryAcctTransaction transaction = _builder.BuildTransactionFromViewModel(viewModel);
            // An Id of 0 is a new transaction and is saved just as the builder made it.
            if (transaction.Id != 0)
            {
                // An edit keeps the event, type and card details the stored transaction had.
                var stored = _transactionService.Get(transaction.Id);
                // If no stored transaction is found, the built one is saved instead, with all of
                // its own fields.
                if (stored != null)
                {
                    stored.Amount = transaction.Amount;
                    stored.TransactionDate = transaction.TransactionDate;
                    stored.Description = transaction.Description;
                    stored.Method = transaction.Method;
                    transaction = stored;
                }
            }

            var response = _transactionService.Save(transaction);
            if (response.IsSuccessful)
            {
                // The id the save left on the transaction is copied to both model and view, so
                // they refer to the stored record.
                viewModel.Id = transaction.Id;
                View.TransactionId = transaction.Id;
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdEventArgs(transaction.Id));
                }
            }

            return response;
        }
    }
}
