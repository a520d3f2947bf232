/*
 * Turns a session's account transactions into register rows. LoadTransactions fetches the
 * transactions from the service and maps each one through CreateViewModel. The service's
 * classification of each transaction decides the row's Type label and whether its payment method
 * is shown. GetViewModel returns an empty register model.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class LeagueRegisterBuilder : ViewModelBuilder, ILeagueRegisterBuilder
    {
        private readonly ILeagueAccountTransactionService _service;

        public LeagueRegisterBuilder(ILeagueAccountTransactionService service)
        {
            _service = service;
        }

        public LeagueRegisterViewModel GetViewModel()
        {
            var viewModel = new LeagueRegisterViewModel();
            return viewModel;
        }

        public List<LeagueRegisterItemViewModel> LoadTransactions(long sessionId)
        {
            var items = new List<LeagueRegisterItemViewModel>();
            var entities = _service.GetBySessionId(sessionId);
            foreach (var entity in entities)
            {
                items.Add(CreateViewModel(entity));
            }
            // Rows on the same date are ordered by Id, so their order is repeatable.
            return items.OrderBy(t=>t.TransactionDate).ThenBy(t=>t.Id).ToList();
        }

        private LeagueRegisterItemViewModel CreateViewModel(LeagueAccountTransaction transaction)
        {
            var viewModel = new LeagueRegisterItemViewModel
                                {
                                    Transaction = transaction,
                                    MethodName = transaction.MethodName
                                };

            // The classification comes from the service, not from fields read here.
            var type = _service.GetType(transaction);
            switch (type)
            {
                // Payments and refunds keep their method name and leave Type unset.
                case LeagueRegisterTypes.PaymentsOrRefund:
                    break;
                case LeagueRegisterTypes.ProductPurchaseOrRefund:
                    // Product rows show no method name.
                    viewModel.MethodName = "";
                    viewModel.Type = "Product";
                    break;
                case LeagueRegisterTypes.BalanceForward:
                    viewModel.MethodName = "";
                    viewModel.Type = "Forward Balance";
                    break;
                default:
                    // Any other type throws, which aborts the whole LoadTransactions call.
                    throw new ArgumentOutOfRangeException();
            }

            viewModel.TransactionDate = transaction.TransactionDate;
            viewModel.Description = transaction.Description;
            // A missing amount is shown as zero. The balance is copied as is.
            viewModel.Amount = transaction.Amount ?? 0.0F;
            viewModel.Balance = transaction.Balance;

            return viewModel;
        }

    }
}
