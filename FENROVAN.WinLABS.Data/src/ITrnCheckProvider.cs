/*
 * TrnCheck provider contract with the shared get, save and delete members, lookups by OBSession id
 * and a count.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnCheckProvider :
        IProvider<TrnCheck>,
        IGetProvider<TrnCheck>,
        ISaveProvider<TrnCheck>,
        IDeleteProvider<TrnCheck>
    {
        /// <summary>
        /// The plural form takes any sequence of OBSession ids for a batch lookup, and the singular
        /// form takes one id. Both return lists.
        /// </summary>
        List<TrnCheck> GetTrnChecksByOBSessionIds(IEnumerable<long> oBSessionIds);
        List<TrnCheck> GetTrnChecksByOBSessionId(long id);
        int GetCount();
    }
}
