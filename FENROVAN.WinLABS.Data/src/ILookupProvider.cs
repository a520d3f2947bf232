/*
 * Returns all Choice items, returns the SimpleLookup items for a named collection, and saves a
 * SimpleLookup, returning a long.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ILookupProvider
    {
        List<Choice> Get();
        List<SimpleLookup> Get(string collection);
        long Save(SimpleLookup entity);
    }
}
