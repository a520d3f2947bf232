/*
 * Gives State records the generic get, save and delete provider operations, lookups by a
 * collection of country ids or a single country id, and a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IStateProvider : IProvider<State>, IGetProvider<State>, ISaveProvider<State>, IDeleteProvider<State>
    {

        List<State> GetStatesByCountryIds(IEnumerable<long> countryIds);

        List<State> GetStatesByCountryId(long id);

        int GetCount();
    }
}
