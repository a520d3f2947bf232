/*
 * Gives LeagueImportMap records the shared get, save and delete provider operations, adds lookups
 * by a collection of league ids or by a single league id, and adds a count.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ILeagueImportMapProvider : IProvider<LeagueImportMap>, IGetProvider<LeagueImportMap>, ISaveProvider<LeagueImportMap>, IDeleteProvider<LeagueImportMap>
    {

        List<LeagueImportMap> GetLeagueImportMapsByLeagueIds(IEnumerable<long> leagueIds);

        List<LeagueImportMap> GetLeagueImportMapsByLeagueId(long id);

        int GetCount();
    }
}
