/*
 * Contract for one entry account transaction, exposing the date, amount, refund and payment
 * amounts, description, method and a payment flag, with selection and save callbacks.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentEntryAccountTransactionView : IBindingValidatingView<TournamentEntryAccountTransactionViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        EventHandler<IdEventArgs> ItemSaved { get; set; }

        long TransactionId { get; set; }
        long TrnEntryId { get; set; }
        DateTime TransactionDate { get; set; }
        decimal Amount { get; set; }
        decimal RefundAmount { get; set; }
        decimal PaymentAmount { get; set; }
        string Description { get; set; }
        string Method { get; set; }
        /// <summary>
        /// IsPayment is a single flag, while RefundAmount and PaymentAmount remain separate
        /// decimals.
        /// </summary>
        bool IsPayment { get; set; }
        string TranPaymentMethod { get; set; }
    }
}
