/*
 * Provider contract for the Version entity with only the shared get, save and delete operations
 * and a count. With no using of System here, Version resolves to the Entities type.
 */
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface IVersionProvider :
        IProvider<Version>,
        IGetProvider<Version>,
        ISaveProvider<Version>,
        IDeleteProvider<Version>
    {
        int GetCount();
    }
}
