/*
 * Builds the detail view model for one league account transaction and converts it back into a
 * LeagueAccountTransaction. A transaction ID of 0 means a new entry prefilled as a payment with a
 * default description. Any other ID loads the stored transaction, showing its amount as a positive
 * number, with IsPayment marking credits. GetModel reverses this by storing payments as negative
 * amounts.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class LeagueRegisterDetailBuilder : ViewModelBuilder, ILeagueRegisterDetailBuilder
    {
        #region Fields

        private readonly ILeagueAccountTransactionService _service;

        /// <summary>
        /// A single shared instance with an empty Name; its Name can be set, so a change to it is
        /// seen everywhere it is used.
        /// </summary>
        public static readonly TransactionPaymentMethods NullPaymentMethod = new TransactionPaymentMethods()
                                                                                 {
                                                                                     Name = string.Empty
                                                                                 };

        #endregion

        #region Constructors and Destructors

        public LeagueRegisterDetailBuilder(ILeagueAccountTransactionService service, ILookupService lookupService)
        {
            _service = service;
            _lookupService = lookupService;
        }

        #endregion

        #region Public Methods and Operators

        public LeagueRegisterDetailViewModel GetViewModel(long transactionId, long sessionId, TransactionPaymentMethods paymentMethod)
        {
            var viewModel = new LeagueRegisterDetailViewModel();

            viewModel.PaymentMethods = GetValidDebitMethods();
            LeagueAccountTransaction transaction;
            if (transactionId != 0)
            {
                transaction = _service.Get(transactionId, true);

                viewModel.Id = transactionId;
                viewModel.OBSessionId = transaction.OBSessionId.GetValueOrDefault();
                viewModel.TransactionDate = transaction.TransactionDate;
                viewModel.Description = transaction.Description;
                // A method code that matches no TransactionPaymentMethods choice is shown as
                // Other.
                viewModel.Method = Choice.Get<TransactionPaymentMethods>(transaction.Method);
                if (viewModel.Method == null)
                {
                    viewModel.Method = TransactionPaymentMethods.Other;
                }

                if (transaction.Amount != null)
                {
                    // The sign is dropped for display; whether it was a credit is kept in
                    // IsPayment, which stays false for a null amount or one the service does not
                    // treat as a credit.
                    viewModel.Amount = Math.Abs((decimal)transaction.Amount.Value);
                    if (_service.IsCredit(transaction.Amount))
                    {
                        viewModel.IsPayment = true;
                    }
                }

                viewModel.TransactionType = transaction.Type;
            }
            else
            {
                viewModel.Id = transactionId;
                viewModel.OBSessionId = sessionId;
                viewModel.TransactionDate = DateTime.Today;
                viewModel.IsPayment = true;
                // The description is built from the method as passed, before Other is swapped for
                // Cash, so a new entry opened with Other gets an empty description but Cash as its
                // method.
                string description = GetDefaultDescription(paymentMethod, true);
                if (paymentMethod == TransactionPaymentMethods.Other)
                {
                    paymentMethod = TransactionPaymentMethods.Cash;
                }
                viewModel.Method = paymentMethod;
                viewModel.Description = description;
                viewModel.Amount = 0;
                viewModel.TransactionType = " ";
            }

            // Adds the transaction's method to the choices when it is neither Check nor Cash, for
            // example Other after an unknown code; the list is new per call, so this does not
            // affect other view models.
            if (!viewModel.PaymentMethods.Contains(viewModel.Method))
            {
                viewModel.PaymentMethods.Add(viewModel.Method);
            }
            return viewModel;
        }

        /// <summary>
        /// Gives "Received" or "Refunded" followed by the method's name in lower case, for example
        /// "Received check" for a payment by a method named Check; Other always gives an empty
        /// string.
        /// </summary>
        public string GetDefaultDescription(TransactionPaymentMethods paymentMethod, bool isPayment)
        {
            string payText;
            var text = string.Empty;
            if (paymentMethod != TransactionPaymentMethods.Other)
            {
                string method = paymentMethod.Name;
                if (isPayment)
                {
                    payText = "Received";
                }
                else
                {
                    payText = "Refunded";
                }

                text = string.Format("{0} {1}", payText, method.ToLower());
            }
            return text;
        }

        #endregion

        #region Methods

        private static List<TransactionPaymentMethods> GetValidDebitMethods()
        {
            return new List<TransactionPaymentMethods>
                       {
                        TransactionPaymentMethods.Check, TransactionPaymentMethods.Cash
                       };
        }

        public LeagueAccountTransaction GetModel(LeagueRegisterDetailViewModel viewModel, long transactionId)
        {
            var model = new LeagueAccountTransaction();

            model.Id = viewModel.Id;
            model.TransactionDate = viewModel.TransactionDate;
            model.Method = viewModel.Method.Code;
            model.Description = viewModel.Description;
            // StatementChangeFlag is set on every model built here.
            model.StatementChangeFlag = true;
            if (viewModel.Amount != null)
            {
                // Payments are stored negative, mirroring the absolute value taken in
                // GetViewModel: an amount of 25 with IsPayment set becomes -25, otherwise 25; a
                // null amount leaves model.Amount unset.
                var sign = 1;
                if (viewModel.IsPayment)
                {
                    sign = -1;
                }

                model.Amount = (float)viewModel.Amount.Value * sign;
            }

            model.OBSessionId = viewModel.OBSessionId;
            return model;
        }
        #endregion
    }
}
