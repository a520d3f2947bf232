/*
 * Builds an entry account transaction view model from a payment method string and optional
 * transaction and entry ids. It can refresh the view model's payment methods, and it builds a
 * TrnEntryAcctTransaction from the view model.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentEntryAccountTransactionBuilder
    {
        TournamentEntryAccountTransactionViewModel GetViewModel(string transactionPaymentMethod, long? transactionId = null, long? entryId = null);

        TournamentEntryAccountTransactionViewModel GetPaymentMethods(TournamentEntryAccountTransactionViewModel viewModel);

        TrnEntryAcctTransaction BuildTransactionFromViewModel(TournamentEntryAccountTransactionViewModel viewModel);

    }
}
