/*
 * Keeps the account ledger for tournament entries: fee charges and refunds are posted as
 * transactions, and the entry's balance is recomputed from them. PostEventEntryFee is the single
 * posting path; it merges an amount into an existing same-day auto entry fee transaction for the
 * event or creates one, then saves the entry with a fresh balance. RebuildTournamentRegister
 * deletes the entry's auto fee transactions and reposts one fee per team from the event's linage
 * fee and the division fees the team has paid. The refund methods price division fees through the
 * division service and post them negated through the same path.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation.Tournament;

namespace FENROVAN.WinLABS.Business.Tournament
{
	public class TrnEntryAcctTransactionService : DataChangeService<TrnEntryAcctTransaction>, ITrnEntryAcctTransactionService
	{
		#region Declarations
		private readonly ITrnEntryAcctTransactionProvider _trnEntryAcctTransactionProvider;
		private readonly Lazy<ITrnEventService> _eventService;
		private readonly Lazy<ITrnEntryService> _entryService;
		private readonly Lazy<ITrnTeamService> _teamService;
		private readonly Lazy<ITrnDivisionService> _divisionService;
		#endregion

		#region Constructors
		public TrnEntryAcctTransactionService(IConfiguration config, ICacheService cacheService, ITrnEntryAcctTransactionValidationService validationService, ITrnEntryAcctTransactionProvider provider, Lazy<ITrnEventService> eventService, Lazy<ITrnEntryService> entryService, Lazy<ITrnTeamService> teamService, Lazy<ITrnDivisionService> divisionService, IXmitChangeService<TrnEntryAcctTransaction> xmitChangeService, IDeletedObjectService deletedObjectService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
          _trnEntryAcctTransactionProvider = provider;
          _eventService = eventService;
          _entryService = entryService;
          _teamService = teamService;
          _divisionService = divisionService;
        }
		#endregion

		#region Methods
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryIds(IEnumerable<long> TrnEntryIds)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByTrnEntryIds(TrnEntryIds);
        }

		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryId(long id)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByTrnEntryId(id);
        }
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventIds(IEnumerable<long> TrnEventIds)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByTrnEventIds(TrnEventIds);
        }

		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventId(long id)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByTrnEventId(id);
        }
		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonIds(IEnumerable<long> CreditCardHolderPersonIds)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByCreditCardHolderPersonIds(CreditCardHolderPersonIds);
        }

		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(long id)
        {
            return _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(id);
        }

		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByEntryID(long entryId)
		{
			var trnEntryAcctTransactions = _trnEntryAcctTransactionProvider.GetByEntryId(entryId);
			return trnEntryAcctTransactions;
		}

		public TrnEntryAcctTransaction GetTrnEntryAcctTransactionByID(long transactionId)
		{
			return _trnEntryAcctTransactionProvider.Get(transactionId);
		}

		public List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionByEventId(long eventId)
		{
			var trnEntryAcctTransactions = _trnEntryAcctTransactionProvider.GetTrnEntryAcctTransactionsByTrnEventId(eventId);
			return trnEntryAcctTransactions;
		}

		/// <summary>
		/// Matches on event, type and the calendar date of the transaction, ignoring time of day;
		/// returns the first match, or null when no event is given.
		/// </summary>
		private TrnEntryAcctTransaction FindSimilarTransaction(ReadOnlyCollection<TrnEntryAcctTransaction> TrnEntryTransactions, TrnEvent Event, DateTime transactionDate, string type, double amount)
		{
			if (Event == null) return null;
			return TrnEntryTransactions.FirstOrDefault(t => t.TrnEventId == Event.Id
															&& t.Type == type
															&& t.TransactionDate.Date == transactionDate.Date);
		}

        /// <summary>
        /// A null amount compares as false under lifted comparison, so null is not a credit; zero
        /// is not a credit either.
        /// </summary>
        public bool IsCredit(double? amount)
        {
            bool isCredit = amount < 0 == true ? true : false;

            return isCredit;
        }

		/// <summary>
		/// Returns false only when the event cannot be found; a zero fee posts nothing yet still
		/// returns true. A non-zero fee is added to a matching same-day auto entry fee transaction
		/// or starts a new one, the description is set from the resulting sign, the transaction is
		/// saved, and the entry's AccountBalance is then recomputed.
		/// </summary>
		public bool PostEventEntryFee(long TrnEntryID, long EventId, double EntryFee, DateTime TransactionDate, bool ReloadBeforeUpdate)
		{
			TrnEntryAcctTransaction entryTransaction = null;
			var trnEntryTransactions = GetTrnEntryAcctTransactionsByEntryID(TrnEntryID);
			var trnEvent = _eventService.Value.GetTrnEventByID(EventId);

			if (trnEvent == null) return false;

		    if (EntryFee != 0)
		    {
                if (trnEntryTransactions.Any())
                {
                    entryTransaction = FindSimilarTransaction(trnEntryTransactions.AsReadOnly(), trnEvent,
                        TransactionDate,
                        LeagueTransactionTypes.AutoEntryFee.Code, EntryFee);
                }
                if (entryTransaction == null)
                {
                    entryTransaction = new TrnEntryAcctTransaction
                    {
                        TrnEntryId = TrnEntryID,
                        TrnEventId = EventId,
                        TransactionDate = TransactionDate,
                        Method = "",
                        Type = LeagueTransactionTypes.AutoEntryFee.Code,
                        Amount = (float)EntryFee,
                        StatementChangedFlag = true
                    };
                    trnEntryTransactions.Add(entryTransaction);
                }
                else
                {
                    // Merging lets a charge and its refund on the same day net out in one row: a
                    // 68 charge plus a -68 refund leaves Amount 0, which is not a credit, so the
                    // description reads as an entry fee.
                    entryTransaction.Amount += (float)EntryFee;
                    entryTransaction.StatementChangedFlag = true;
                }
                // The description follows the merged amount, not the posted one, so a partial
                // refund that leaves a positive total keeps the plain fee wording.
                if (IsCredit(entryTransaction.Amount))
                {
                    entryTransaction.Description = "Refund of " + trnEvent.Name + " entry fee";
                }
                else {
                    entryTransaction.Description = trnEvent.Name + " entry fee";
                }
		        Save(entryTransaction);

                {
                    //recalculate summary values on Team Entry
                    var trnEntry = _entryService.Value.GetTrnEntryByID(TrnEntryID);
                    if (trnEntry != null)
                    {
                        // This runs after Save so the summed balance can include the transaction
                        // just posted.
                        trnEntry.AccountBalance = (float)GetAccountBalance(trnEntry.Id);
                        trnEntry.StatementChangedFlag = false;
                        _entryService.Value.Save(trnEntry);
                    }
                }
            }

			return true;
		}

		/// <summary>
		/// Sums Amount over all of the entry's transactions, charges positive and refunds negative;
		/// an entry with none has balance 0.
		/// </summary>
		public double GetAccountBalance(long EntryId)
		{
			var trnTransactions = GetTrnEntryAcctTransactionsByEntryID(EntryId);
			var balance = 0.0;
			foreach (var trnTransaction in trnTransactions)
			{
				balance += trnTransaction.Amount;
			}

			return balance;
		}

        /// <summary>
        /// Returns 1 if at least one team fee was posted and 0 otherwise, including when the
        /// transaction list is null. Auto entry fee rows are deleted first so reposting does not
        /// merge into old amounts; transactions of other types are left alone.
        /// </summary>
        public int RebuildTournamentRegister(long entryId)
        {
			var ReturnValue = 0;
			float TeamFee = 0;
			var EntryBalance = new Decimal(0);
			var trnTransactions = GetTrnEntryAcctTransactionsByEntryID(entryId);

			if (trnTransactions != null)
			{
				foreach (var trnTransaction in trnTransactions)
				{
					EntryBalance += new Decimal(trnTransaction.Amount);

					if (trnTransaction.Type != null && (trnTransaction.Type.Equals(LeagueTransactionTypes.AutoEntryFee.Code)))
					{
						Delete(trnTransaction);
					}
				}

				var TrnTeams = _teamService.Value.GetTrnTeamsByEntryID(entryId);

				if (TrnTeams != null)
				{
					foreach (var team in TrnTeams)
					{
						var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);
						TrnDivision handicappedDivision = null;
						TrnDivision scratchDivision = null;
						// A division only counts when its fee flag is set and its id is positive;
						// an unpaid division adds nothing to the fee.
						if (team.PaidHandicappedFee)
							if (team.HandicappedDivisionId.GetValueOrDefault() > 0)
							{
								handicappedDivision = _divisionService.Value.GetTrnDivisionByID(team.HandicappedDivisionId.GetValueOrDefault());
							}

						if (team.PaidScratchFee)
							if (team.ScratchDivisionId.GetValueOrDefault() > 0)
							{
								scratchDivision = _divisionService.Value.GetTrnDivisionByID(team.ScratchDivisionId.GetValueOrDefault());
							}

						TeamFee = 0;
						// Fee is linage plus the expense and prize fees of each counted division,
						// times PlayersPerTeam. Example: linage 10, handicap expense 2 and prize
						// 5, no scratch, 4 players gives (10 + 2 + 5) * 4 = 68.
						if (handicappedDivision == null && scratchDivision == null)
						{
							TeamFee = (trnEvent.LinageFee ?? 0) * (trnEvent.PlayersPerTeam ?? 0);
						}
						else if (handicappedDivision != null && scratchDivision == null)
						{
							TeamFee = ((trnEvent.LinageFee ?? 0) + (handicappedDivision.ExpenseFee ?? 0) + (handicappedDivision.PrizeFee ?? 0)) * (trnEvent.PlayersPerTeam ?? 0);
						}
						else if (handicappedDivision == null && scratchDivision != null)
						{
							TeamFee = ((trnEvent.LinageFee ?? 0) + (scratchDivision.ExpenseFee ?? 0) + (scratchDivision.PrizeFee ?? 0)) * (trnEvent.PlayersPerTeam ?? 0);
						}
						else if (handicappedDivision != null && scratchDivision != null)
						{
							TeamFee = ((trnEvent.LinageFee ?? 0) + (handicappedDivision.ExpenseFee ?? 0) + (handicappedDivision.PrizeFee ?? 0) + (scratchDivision.ExpenseFee ?? 0) + (scratchDivision.PrizeFee ?? 0)) * (trnEvent.PlayersPerTeam ?? 0);
						}

						if (TeamFee != 0)
						{
							// Each team is posted separately, so teams of the same entry and event
							// on the same day merge into one transaction.
							if (PostEventEntryFee(team.TrnEntryId, team.TrnEventId, TeamFee, DateTime.Today, true))
							{
								ReturnValue = 1;
							}
						}
					}
				}
			}
			return ReturnValue;
        }

        /// <summary>
        /// Refunds the handicap division fee only when the team has paid it: the fee is negated,
        /// posted through PostEventEntryFee, and the team's paid flag is cleared and saved. If the
        /// division is not found the fee is 0, nothing is posted, but the flag is still cleared.
        /// </summary>
        public void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId)
        {
            var team = _teamService.Value.Get(teamId, true);
            if (team != null)
            {
                TrnDivision handicappedDivision = null;
                var handicappedDivisionFee = (double) 0;
                var feeForRefund = (double) 0;

                var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);
                handicappedDivision = _divisionService.Value.GetTrnDivisionByID(handicapDivisionId);
                handicappedDivisionFee = handicappedDivision != null
                    ? _divisionService.Value.GetHandicapFee(handicapDivisionId, trnEvent.PlayersPerTeam ?? 0)
                    : 0;
                if (team.PaidHandicappedFee)
                {
                    feeForRefund = handicappedDivisionFee;
                }
                else
                {
                    return;
                }

                // Negating turns a charge of 28 into -28, so posting it reduces the same-day fee
                // transaction and the entry balance; a zero or negative value is posted as is.
                feeForRefund = feeForRefund > 0 ? feeForRefund*-1 : feeForRefund;
                PostEventEntryFee(team.TrnEntryId, team.TrnEventId, feeForRefund, DateTime.Today, true);
                team.PaidHandicappedFee = false;
                _teamService.Value.Save(team);
            }
        }

        /// <summary>
        /// Same steps as the handicap refund, using the scratch division and PaidScratchFee; a team
        /// that has not paid the scratch fee is left untouched.
        /// </summary>
        public void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId)
        {
            var team = _teamService.Value.Get(teamId, true);
            if (team != null)
            {
                var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);
                var scratchDivision = _divisionService.Value.GetTrnDivisionByID(scratchDivisionId);
                var scratchDivisionFee = scratchDivision != null
                    ? _divisionService.Value.GetScratchFee(scratchDivisionId, trnEvent.PlayersPerTeam ?? 0)
                    : 0;

                if (!team.PaidScratchFee)
                {
                    return;
                }
                else
                {
                    var feeForRefund = scratchDivisionFee;

                    feeForRefund = feeForRefund > 0 ? feeForRefund*-1 : feeForRefund;
                    PostEventEntryFee(team.TrnEntryId, team.TrnEventId, feeForRefund, DateTime.Today, true);
                    team.PaidScratchFee = false;
                    _teamService.Value.Save(team);
                }
            }
        }

        /// <summary>
        /// Posts one negated total of the linage fee plus each division fee the team has paid;
        /// unlike the per-division refunds, the team's paid flags are not changed. Example: linage
        /// 10 with scratch fees 2 and 5 for 4 players refunds -(40 + 28) = -68.
        /// </summary>
        public void RefundAcctTransactions(TrnTeam team)
        {
            if (team == null)
            {
                return;
            }

            TrnDivision handicappedDivision = null;
            TrnDivision scratchDivision = null;
            var handicappedDivisionFee = (double) 0;
            var scratchDivisionFee = (double) 0;
            var linageFee = (float) 0;
            var feeForRefund = (double) 0;

            var trnEvent = _eventService.Value.GetTrnEventByID(team.TrnEventId);

            // A missing division id is looked up as 0; a null result gives a division fee of 0.
            handicappedDivision = _divisionService.Value.GetTrnDivisionByID(team.HandicappedDivisionId ?? 0);
            scratchDivision = _divisionService.Value.GetTrnDivisionByID(team.ScratchDivisionId ?? 0);

            scratchDivisionFee = scratchDivision != null
                ? _divisionService.Value.GetScratchFee(team.ScratchDivisionId ?? 0, trnEvent.PlayersPerTeam ?? 0)
                : 0;
            handicappedDivisionFee = handicappedDivision != null
                ? _divisionService.Value.GetHandicapFee(team.HandicappedDivisionId ?? 0, trnEvent.PlayersPerTeam ?? 0)
                : 0;
            linageFee = (trnEvent.LinageFee ?? 0)*(trnEvent.PlayersPerTeam ?? 0);

            feeForRefund = linageFee;
            if (team.PaidHandicappedFee)
            {
                feeForRefund += handicappedDivisionFee;
            }
            if (team.PaidScratchFee)
            {
                feeForRefund += scratchDivisionFee;
            }
            feeForRefund = feeForRefund > 0 ? feeForRefund*-1 : feeForRefund;
            PostEventEntryFee(team.TrnEntryId, team.TrnEventId, feeForRefund, DateTime.Today, true);
        }

		#endregion
	}
}
