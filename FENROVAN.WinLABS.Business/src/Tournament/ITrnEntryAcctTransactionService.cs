/*
 * Extends IDataChangeService for TrnEntryAcctTransaction so that transactions can be found by
 * entry, event or card-holder person ids, singly or in bulk. Further members post event fees,
 * compute an entry's balance, rebuild an entry's register and issue refunds.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnEntryAcctTransactionService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction>
    {
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryIds(IEnumerable<long> TrnEntryIds);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventIds(IEnumerable<long> TrnEventIds);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonIds(IEnumerable<long> CreditCardHolderPersonIds);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByEntryID(long entryId);
        FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction GetTrnEntryAcctTransactionByID(long transactionId);
        List<FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction> GetTrnEntryAcctTransactionByEventId(long eventId);
        int RebuildTournamentRegister(long entryId);
        /// <summary>
        /// IsCredit accepts a nullable double, so a caller may pass a null amount and still get a
        /// plain bool back.
        /// </summary>
        bool IsCredit(double? amount);
        bool PostEventEntryFee(long TrnEntryID, long EventId, double EntryFee, System.DateTime TransactionDate, bool ReloadBeforeUpdate);
        double GetAccountBalance(long EntryId);
        /// <summary>
        /// Refunds come in three forms: by scratch division and team id, by handicap division and
        /// team id, or for a whole TrnTeam object, and none of them returns a result.
        /// </summary>
        void RefundAcctTransactionsForScratchDivisions(long scratchDivisionId, long teamId);
        void RefundAcctTransactionsForHandicapDivisions(long handicapDivisionId, long teamId);
        void RefundAcctTransactions(FENROVAN.WinLABS.Entities.TrnTeam team);
    }
}
