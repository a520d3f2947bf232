/*
 * TrnEntryAcctTransaction provider contract. Beyond the shared get, save and delete operations, it
 * offers lookups keyed by TrnEntry, TrnEvent and credit-card-holder person ids, plus a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;


namespace FENROVAN.WinLABS.Data
{
    public interface ITrnEntryAcctTransactionProvider :
        IProvider<TrnEntryAcctTransaction>,
        IGetProvider<TrnEntryAcctTransaction>,
        ISaveProvider<TrnEntryAcctTransaction>,
        IDeleteProvider<TrnEntryAcctTransaction>
    {
        /// <summary>
        /// Each key comes in two forms: a batch that takes any sequence of ids and a single-id
        /// form. Both return lists.
        /// </summary>
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryIds(IEnumerable<long> trnEntryIds);
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEntryId(long id);
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventIds(IEnumerable<long> trnEventIds);
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByTrnEventId(long id);
        /// <summary>
        /// Here the key is the person id of the credit card holder, not an entry or event id.
        /// </summary>
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonIds(IEnumerable<long> creditCardHolderPersonIds);
        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByCreditCardHolderPersonId(long id);
        int GetCount();

        /// <summary>
        /// Takes one entry id and returns every matching transaction as a list.
        /// </summary>
        List<TrnEntryAcctTransaction> GetByEntryId(long entryId);
	}
}
