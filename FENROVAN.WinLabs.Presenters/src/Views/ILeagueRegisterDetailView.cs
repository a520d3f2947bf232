/*
 * Contract for the bound, validating league register detail view. Two SetLoad overloads load it
 * either by session plus payment method or by an existing transaction id.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ILeagueRegisterDetailView : IBindingValidatingView<LeagueRegisterDetailViewModel>
    {
        void SetLoad(long sessionId, TransactionPaymentMethods paymentMethod);
        void SetLoad(long transactionId);

        /// <summary>
        /// Assigned rather than subscribed, so setting it replaces any earlier handler.
        /// </summary>
        EventHandler<LeagueRegisterDetailSavedEventArgs> ItemSaved { get; set; }

        long SessionId { get; set; }

        long TransactionId { get; set; }
        
        TransactionPaymentMethods PaymentMethod { get; set; }

    }
}
