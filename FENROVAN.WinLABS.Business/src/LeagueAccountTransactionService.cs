/*
 * Keeps the league account register. It reads entries by session id through the provider, maps
 * each entry's type to a register type that the validation service uses to allow edits and
 * deletes, and writes automated entries. Posting dues merges the amount into an existing
 * AutoMembership entry from the same day and on the same credit side, and deletes that entry if
 * its total reaches zero. A league's balance is the sum of its entries' amounts, and the league is
 * saved and its domain events raised only when that sum changes. Automated writes turn the
 * validation service's IgnoreValidations flag on around Save or Delete and turn it off again in a
 * finally block.
 */
namespace FENROVAN.WinLABS.Business
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using FENROVAN.WinLABS.Business.EntityEvents;
    using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;
    using FENROVAN.WinLABS.Entities.Helpers;

    public class LeagueAccountTransactionService : DataChangeService<LeagueAccountTransaction>,
        ILeagueAccountTransactionService
    {
        private readonly ILeagueAccountTransactionProvider _provider;
        /// <summary>
        /// The same instance is passed to the base constructor, so the IgnoreValidations flag
        /// toggled on it here is shared by every call made through this service.
        /// </summary>
        private readonly ILeagueAccountTransactionValidationService _validationService;
        private readonly ILeagueProvider _leagueProvider;
        private readonly IEntityDomainEvents _domainEvents;

        public LeagueAccountTransactionService(IConfiguration config, ICacheService cacheService,
                                               ILeagueAccountTransactionValidationService validationService,
                                               ILeagueAccountTransactionProvider provider,
                                               ILeagueProvider leagueProvider,
                                               IXmitChangeService<LeagueAccountTransaction> xmitChangeService,
                                               IDeletedObjectService deletedObjectService,
                                               IEntityDomainEvents domainEvents):
            base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            this._provider = provider;
            this._leagueProvider = leagueProvider;
            this._domainEvents = domainEvents;
            this._validationService = validationService;
        }

        public List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionIds(
            IEnumerable<long> obSessionIds)
        {
            return this._provider.GetLeagueAccountTransactionsByOBSessionIds(obSessionIds);
        }

        public List<LeagueAccountTransaction> GetLeagueAccountTransactionsByOBSessionId(long id)
        {
            return this._provider.GetLeagueAccountTransactionsByOBSessionId(id);
        }

        public List<LeagueAccountTransaction> GetBySessionId(long sessionId)
        {
            // Reverse works in place on the provider's list, so callers get the entries in the
            // opposite order to GetLeagueAccountTransactionsByOBSessionId. FindSimilarTransaction,
            // when run on this list, therefore matches the last suitable entry in the provider's
            // order.
            var transactions = this._provider.GetLeagueAccountTransactionsByOBSessionId(sessionId);

            transactions.Reverse();
            return transactions;
        }

        /// <summary>
        /// This method is used to save records without running the validation. We use this for the automated stuff
        /// because the we need to perform some custom validation in the SaveCore override when you use transactions
        /// </summary>
        private SaveResponse SaveWithoutValidations(LeagueAccountTransaction accountTransaction)
        {
            try
            {
                this._validationService.IgnoreValidations = true;

                return this.Save(accountTransaction);
            }
            finally
            {
                // This runs even when Save throws, so a failed save cannot leave validations
                // switched off for later calls on the shared validation service.
                this._validationService.IgnoreValidations = false;
            }
        }

        public bool CanEdit(LeagueAccountTransaction transaction)
        {
            // A null entry can be neither edited nor deleted; GetType itself would throw on null.
            if (transaction == null) return false;

            var leagueRegisterType = GetType(transaction);

            return _validationService.CanEdit(leagueRegisterType);
        }

        public bool CanDelete(LeagueAccountTransaction transaction)
        {
            if (transaction == null) return false;

            var leagueRegisterType = GetType(transaction);

            return _validationService.CanDelete(leagueRegisterType);
        }

        /// <summary>
        /// Manual becomes BalanceForward, AutoMembership and AutoCreditCard become
        /// ProductPurchaseOrRefund, and any other code, null included, becomes PaymentsOrRefund. A
        /// null transaction throws NullReferenceException.
        /// </summary>
        public LeagueRegisterTypes GetType(LeagueAccountTransaction transaction)
        {
            if (transaction.Type == LeagueTransactionTypes.Manual.Code)
            {
                return LeagueRegisterTypes.BalanceForward;
            }

            if (transaction.Type == LeagueTransactionTypes.AutoMembership.Code ||
                transaction.Type == LeagueTransactionTypes.AutoCreditCard.Code)
            {
                return LeagueRegisterTypes.ProductPurchaseOrRefund;
            }

            return LeagueRegisterTypes.PaymentsOrRefund;
        }

        public bool IsCredit(float? amount)
        {
            // Only a negative amount is a credit: -12.5 gives true, while 0 and null give false,
            // because a lifted comparison with null is false.
            return amount < 0 && amount != null;
        }

        public SaveResponse CreateBalanceForwardTransaction(long leagueId, float leagueBalance)
        {
            // MoneyOperations.IsZero decides what counts as zero; in that case an error response
            // is returned and nothing is saved.
            if (MoneyOperations.IsZero(leagueBalance))
            {
                var response = new SaveResponse();
                response.AddErrorMessage("Cannot created a balance forward for a 0.00 amount");
                return response;
            }

            // The league id is stored as OBSessionId, the key GetBySessionId reads by. The Manual
            // type makes GetType report BalanceForward.
            var balanceForward = new LeagueAccountTransaction
                                 {
                                     OBSessionId = leagueId,
                                     TransactionDate = DateTime.Now,
                                     Type = LeagueTransactionTypes.Manual.Code,
                                     Method = "",
                                     Description = "Balance Forward",
                                     Amount = leagueBalance,
                                     StatementChangeFlag = false
                                 };

            // Unlike dues posting, a failed save comes back in the response instead of throwing.
            return this.SaveWithoutValidations(balanceForward);
        }

        public LeagueAccountTransaction PostMembershipDuesAndUpdateBalance(League league, float dues, DateTime date,
                                                                           bool isVoid)
        {
            // Here the void flag, not the sign of dues, decides which credit side a same-day entry
            // must have to be merged with.
            var isCredit = isVoid;
            return PostMembershipDuesAndUpdateBalanceCore(league, dues, date, isCredit);
        }

        public LeagueAccountTransaction PostMembershipDues(long leagueId, float dues, DateTime date,
                                                           ReadOnlyCollection<LeagueAccountTransaction>
                                                           leagueTransactions)
        {
            // This overload takes the credit side from the sign of dues, so -40 merges with
            // same-day credits and 40 merges with same-day debits.
            var isCredit = IsCredit(dues);
            return PostMembershipDuesCore(leagueId, dues, date, leagueTransactions, isCredit);
        }

        public League UpdateBalance(long id, ReadOnlyCollection<LeagueAccountTransaction> leagueTransactions)
        {
            var league = this._leagueProvider.Get(id);
            return UpdateBalance(league, leagueTransactions);
        }

        public League UpdateBalance(League league, ReadOnlyCollection<LeagueAccountTransaction> leagueTransactions)
        {
            // Null amounts count as zero: entries of 25, -10 and null give a balance of 15.
            var newBalance = leagueTransactions.Sum(t => t.Amount ?? 0);

            return UpdateBalance(newBalance, league);
        }

        public League UpdateBalance(long id, float balance)
        {
            var league = this._leagueProvider.Get(id);

            return UpdateBalance(balance, league);
        }

        private League UpdateBalance(float balance, League league)
        {
            // With an unchanged balance, the save and the events are skipped and the league is
            // returned as it was passed in.
            if (league.AccountBalance != balance)
            {
                league.AccountBalance = balance;
                league.StatementChangeFlag = true;
                this._leagueProvider.Save(league);

                this._domainEvents.QueueAndRaiseEvents(league, false);
            }

            return league;
        }

        private LeagueAccountTransaction FindSimilarTransaction(ReadOnlyCollection<LeagueAccountTransaction>
                                                                leagueTransactions, string type,
                                                                DateTime transactionDate,
                                                                bool isCredit)
        {
            // A match needs the same type code, the same calendar day with the time ignored, and
            // the same credit side. For example, a 30 debit at 09:00 and a new 20 debit at 17:00
            // on the same day match.
            return leagueTransactions.FirstOrDefault(t =>
                                                     t.Type == type &&
                                                     t.TransactionDate.Date == transactionDate.Date &&
                                                     IsCredit(t.Amount) == isCredit);
        }

        /// <summary>
        /// Posts dues against a freshly read copy of the league's entries, keeps that local list in
        /// step with the result, and recomputes the balance from it.
        /// </summary>
        private LeagueAccountTransaction PostMembershipDuesAndUpdateBalanceCore(League league, float dues,
                                                                                DateTime date, bool isCredit)
        {
            var leagueTransactions = GetBySessionId(league.Id);
            var accountTransaction = PostMembershipDuesCore(league.Id, dues, date,
                                                            leagueTransactions.AsReadOnly(), isCredit);

            if (accountTransaction != null)
            {
                // A newly created entry is appended. A merged entry already sits in the list with
                // its amount updated in place, and it is taken out if it fell to zero and was
                // deleted.
                if (!leagueTransactions.Contains(accountTransaction))
                {
                    leagueTransactions.Add(accountTransaction);
                }
                else if (accountTransaction.Amount.GetValueOrDefault().IsZero())
                {
                    leagueTransactions.Remove(accountTransaction);
                }
            }

            // This also runs when zero dues returned null, so the balance is recomputed from the
            // stored entries either way.
            UpdateBalance(league, leagueTransactions.AsReadOnly());

            return accountTransaction;
        }

        private LeagueAccountTransaction PostMembershipDuesCore(long leagueId, float dues, DateTime date,
                                                                ReadOnlyCollection<LeagueAccountTransaction>
                                                                leagueTransactions, bool isCredit)
        {
            // Don't post 0 credits or debts
            if (dues.IsZero())
            {
                // Null tells callers that nothing was saved or deleted.
                return null;
            }

            // Every dues posting uses the AutoMembership type, so GetType classes it as
            // ProductPurchaseOrRefund.
            var type = LeagueTransactionTypes.AutoMembership.Code;
            var accountTransaction = this.FindSimilarTransaction(leagueTransactions, type, date, isCredit);

            if (accountTransaction == null)
            {
                accountTransaction = new LeagueAccountTransaction
                                     {
                                         OBSessionId = leagueId,
                                         TransactionDate = date,
                                         Type = type,
                                         Amount = dues,
                                         Method = "",
                                     };
            }
            else
            {
                // Merging adds the new dues to the stored amount: 40 plus -40 gives 0 and the
                // entry is deleted below, while 40 plus 15 gives 55. A null stored amount stays
                // null and is then treated as zero.
                accountTransaction.Amount = accountTransaction.Amount + dues;
            }

            accountTransaction.StatementChangeFlag = true;

            // The text follows the isCredit argument, not the sign of the merged amount.
            if (isCredit)
            {
                accountTransaction.Description = "Refund of products purchased";
            }
            else
            {
                accountTransaction.Description = "Products purchased";
            }

            // Only a merged entry can reach zero here, because a new entry carries the non-zero
            // dues.
            if (accountTransaction.Amount.GetValueOrDefault().IsZero())
            {
                try
                {
                    _validationService.IgnoreValidations = true;
                    this.Delete(accountTransaction);
                    // The deleted entry is still returned, which is how
                    // PostMembershipDuesAndUpdateBalanceCore finds it and removes it from its
                    // list.
                    return accountTransaction;
                }
                finally
                {
                    _validationService.IgnoreValidations = false;
                }
            }
            else
            {
                var response = this.SaveWithoutValidations(accountTransaction);

                if (!response.IsSuccessful)
                {
                    // A failed save throws with the response's message, so callers never receive
                    // an unsaved entry.
                    throw new Exception(response.ErrorMessage);
                }

                return accountTransaction;
            }
        }
    }
}
