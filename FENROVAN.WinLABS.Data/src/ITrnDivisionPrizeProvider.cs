/*
 * TrnDivisionPrize provider contract with the shared get, save and delete members, a count, and
 * prize lookups keyed by division.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLABS.Data
{

    public interface ITrnDivisionPrizeProvider :
        IProvider<TrnDivisionPrize>,
        IGetProvider<TrnDivisionPrize>,
        ISaveProvider<TrnDivisionPrize>,
        IDeleteProvider<TrnDivisionPrize>
          
    {
        /// <summary>
        /// The batch form takes any sequence of TrnDivision ids, and the next one takes a single
        /// id. Both return lists rather than one entity.
        /// </summary>
        List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionIds(IEnumerable<long> trnDivisionIds);
        List<TrnDivisionPrize> GetTrnDivisionPrizesByTrnDivisionId(long id);
        int GetCount();

        /// <summary>
        /// Takes a single division id as a long and returns a list of prizes.
        /// </summary>
        List<TrnDivisionPrize> GetByDivisionId(long divisionId);
	}
}
