/*
 * Builds the payment register for a tournament entry. GetViewModel lists the entry's account
 * transactions with a running balance. The other two public methods fetch a single transaction, or
 * only its method code, by id. All of this data is read through the tournament service.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public class SignUpRegisterBuilder : ViewModelBuilder, ISignUpRegisterBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly ITrnEntryAcctTransactionService _transactionService;
        public SignUpRegisterBuilder(ITournamentService tournamentService, ITrnEntryAcctTransactionService transactionService)
        {
            _tournamentService = tournamentService; 
            _transactionService = transactionService;
        }

        public SignUpRegisterViewModel GetViewModel(long? sessionId = default(long?), long? entryId = default(long?))
        {
            var viewModel = new SignUpRegisterViewModel();

            viewModel.ListOfTransactions = new List<RegisterEntryItem>();

            decimal balance = 0;

            // With no entry id, or no entry found, the view model carries an empty list.
            if (entryId != null)
            {
                var entry = _tournamentService.GetTrnEntryByID(entryId.Value);
                if (entry != null)
                {
                    var transactions = _tournamentService.GetTrnEntryAcctTransactionsByEntryID(entryId.Value);
                    // Rows follow the order in which the service returns the transactions. Each
                    // row's Balance is the sum of the amounts so far, so amounts 50, -20 and 10
                    // give balances 50, 30 and 40.
                    foreach (TrnEntryAcctTransaction t in transactions)
                    {
                        RegisterEntryItem registerEntryItem = new RegisterEntryItem();

                        registerEntryItem.Id = t.Id;
                        registerEntryItem.Date = t.TransactionDate;
                        // Only the cash, check and credit codes get a display name; any other code
                        // leaves MethodName unset.
                        if (t.Method == TransactionPaymentMethods.Cash.Code)
                        {
                            registerEntryItem.MethodName = TransactionPaymentMethods.Cash.Name;
                        }
                        if (t.Method == TransactionPaymentMethods.Check.Code)
                        {
                            registerEntryItem.MethodName = TransactionPaymentMethods.Check.Name;
                        }
                        if (t.Method == TransactionPaymentMethods.Credit.Code)
                        {
                            registerEntryItem.MethodName = TransactionPaymentMethods.Credit.Name;
                        }
                        registerEntryItem.Description = t.Description;
                        // The running sum is kept as a decimal and converted to float separately
                        // for each row.
                        balance = balance + (decimal)t.Amount;
                        registerEntryItem.Amount = t.Amount;
                        registerEntryItem.Balance = (float)balance;
                        viewModel.ListOfTransactions.Add(registerEntryItem);                        
                    }

                }
            }

            return viewModel;
        }

        public string GetTransactionMethod(long? transactionId = default(long?))
        {
            // transactionId must have a value, because reading Value of a null long? throws
            // InvalidOperationException. The method returns null when no transaction is found.
            var transaction = _tournamentService.GetTrnEntryAcctTransactionByID(transactionId.Value);
            if (transaction != null)
            {
                return transaction.Method;
            }
            return null;
        }

        public TrnEntryAcctTransaction GetTransaction(long? transactionId = default(long?))
        {
            // This has the same precondition as GetTransactionMethod, and the service's result is
            // returned unchanged.
            var transaction = _tournamentService.GetTrnEntryAcctTransactionByID(transactionId.Value);

            return transaction;
            
        }
    }
}
