/*
 * Fills a view model for adding or editing a tournament entry account transaction, and turns an
 * edited view model back into a transaction entity. The sign of the stored amount decides the
 * mode. A zero or negative amount is a payment and is shown as a positive PaymentAmount. A
 * positive amount is a refund. BuildTransactionFromViewModel applies the reverse rule, storing
 * payments as negative amounts and refunds as positive ones. New transactions get today's date and
 * a description and method code chosen from the payment method name.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentEntryAccountTransactionBuilder : ViewModelBuilder, ITournamentEntryAccountTransactionBuilder
    {
        private readonly ITournamentService _tournamentService;


        /// <summary>
        /// The lookup service supplies the payment method list that GetPaymentMethods loads.
        /// </summary>
        public TournamentEntryAccountTransactionBuilder(ITournamentService tournamentService, ILookupService lookupService)
        {
            _tournamentService = tournamentService;
            _lookupService = lookupService;
        }

        public TournamentEntryAccountTransactionViewModel GetViewModel(string transactionPaymentMethod, long? transactionId = null, long? entryId = null)
        {
            var viewModel = new TournamentEntryAccountTransactionViewModel();
            viewModel = GetPaymentMethods(viewModel);

            // A null or zero transactionId means a new transaction, with entryId as its entry. If
            // an id is given but no transaction is found, the model holds only the payment
            // methods.
            if (transactionId.GetValueOrDefault() != 0)
            {
               
                    var transaction = _tournamentService.GetTrnEntryAcctTransactionByID(transactionId.GetValueOrDefault());
                    if (transaction != null)
                    {
                        viewModel.Id = transaction.Id;
                        viewModel.TrnEntryId = transaction.TrnEntryId;
                        // A missing event id or card holder id is shown as 0.
                        viewModel.TrnEventId = transaction.TrnEventId.GetValueOrDefault(0);
                        viewModel.TransactionDate = transaction.TransactionDate;
                        viewModel.Type = transaction.Type;
                        viewModel.Method = transaction.Method;
                        viewModel.Description = transaction.Description;
                        viewModel.Amount = transaction.Amount;
                        if (transaction.Amount <= 0) // zero or negative amount in the database equals payment 
                        {
                            // For example, a stored amount of -25.5 gives PaymentAmount 25.5 with
                            // IsPayment true, while a stored 10 gives RefundAmount 10 with
                            // IsPayment false.
                            viewModel.PaymentAmount = Math.Abs((decimal)transaction.Amount);
                            viewModel.IsPayment = true;  
                        }
                        else
                        {
                            viewModel.RefundAmount = Math.Abs((decimal)transaction.Amount);
                            viewModel.IsPayment = false;
                        }
                        viewModel.StatementChangedFlag = transaction.StatementChangedFlag;
                        viewModel.XmitChangeFlag = transaction.XmitChangeFlag;
                        viewModel.CreditCardNo = transaction.CreditCardNo;
                        viewModel.CreditCardExpDate = transaction.CreditCardExpDate;
                        viewModel.CreditCardHolderPersonId = transaction.CreditCardHolderPersonId.GetValueOrDefault(0);
                    }
                
            }
            else
            {
                viewModel.TrnEntryId = entryId.GetValueOrDefault();
                
                    viewModel = GetNewViewModel(viewModel,transactionPaymentMethod);
            }
            return viewModel;
        }

        private TournamentEntryAccountTransactionViewModel GetNewViewModel(TournamentEntryAccountTransactionViewModel viewModel, string transactionPaymentMethod)
        {

            DateTime date = System.DateTime.Now;
            // The time of day is dropped, so the date is today's date at midnight on the local
            // clock.
            viewModel.TransactionDate = new DateTime(date.Year, date.Month, date.Day);
            viewModel.CreditCardNo = "";
            viewModel.CreditCardExpDate = "";

            // The method is matched by its Name, but its Code is what gets stored. A name that
            // matches none of the three methods leaves Description, Method and the amounts unset.
            if (transactionPaymentMethod == TransactionPaymentMethods.Check.Name)
            {
                viewModel.Description = "Received check";
                viewModel.Method = TransactionPaymentMethods.Check.Code;
                viewModel.PaymentAmount = 0;
                viewModel.RefundAmount = 0;
               

            }
            if (transactionPaymentMethod == TransactionPaymentMethods.Cash.Name)
            {
                viewModel.Description = "Received cash";
                viewModel.Method = TransactionPaymentMethods.Cash.Code;
                viewModel.PaymentAmount = 0;
                viewModel.RefundAmount = 0;
               
            }
            if (transactionPaymentMethod == TransactionPaymentMethods.Credit.Name)
            {
                viewModel.Description = "";
                viewModel.Method = TransactionPaymentMethods.Credit.Code;
                viewModel.PaymentAmount = 0;
                viewModel.RefundAmount = 0;
               
            }

            return viewModel;
        }

        public TournamentEntryAccountTransactionViewModel GetPaymentMethods(TournamentEntryAccountTransactionViewModel viewModel)
        {
            // An empty string is passed as the argument to the lookup.
            viewModel.PaymentMethods =  _lookupService.GetPaymentMethods(string.Empty);
            
            return viewModel;
        }

        public TrnEntryAcctTransaction BuildTransactionFromViewModel(TournamentEntryAccountTransactionViewModel vm)
        {
     
            TrnEntryAcctTransaction trnEntryAcctTransaction = new TrnEntryAcctTransaction();

            trnEntryAcctTransaction.Id = vm.Id;

            // A payment needs PaymentAmount to have a value, or .Value throws an
            // InvalidOperationException. For example, a payment of 25.5 is stored as -25.5, a
            // refund of 10 as 10, and a refund with no amount as 0.
            if (vm.IsPayment)
                trnEntryAcctTransaction.Amount = (float)Math.Abs(vm.PaymentAmount.Value) * -1;
            else
                trnEntryAcctTransaction.Amount = (float)Math.Abs(vm.RefundAmount.GetValueOrDefault());

            trnEntryAcctTransaction.TrnEntryId = vm.TrnEntryId;
            // TransactionDate must have a value, or .Value throws an InvalidOperationException.
            trnEntryAcctTransaction.TransactionDate = vm.TransactionDate.Value;
            trnEntryAcctTransaction.Description = vm.Description;
            trnEntryAcctTransaction.Method = vm.Method;
            // Type and both card fields are always written empty, whatever the view model holds.
            trnEntryAcctTransaction.Type = "";
            trnEntryAcctTransaction.CreditCardExpDate ="";
            trnEntryAcctTransaction.CreditCardNo = "";

            return trnEntryAcctTransaction;
        }

    }
}
