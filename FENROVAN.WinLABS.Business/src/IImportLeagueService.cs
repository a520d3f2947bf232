/*
 * Declares the league-import operations: matching and saving people, keeping league import map
 * rows keyed by league software object id, league id, object type and WinLABS object id, updating
 * a league's averages and setting a league's add status. Every member but UpdatePerson returns a
 * bool outcome.
 */
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportLeagueService
    {
        bool MatchEntity(ImportLeagueHelper importLeagueHelper);
        bool SavePerson(EntityBase entity);
        Person UpdatePerson(ImportLeagueHelper importLeagueHelper);
        bool SaveLeagueImportMap(ImportLeagueHelper importLeagueHelper);
        bool IsLeagueImportMapInExistence(string leagueSoftwareObjectId, long? leagueId, long objectType, long? winlabsObjectId);
        bool UpdateAverages(League league);
        bool DeleteLeagueImportMap(ImportLeagueHelper importLeagueHelper);
        bool SetAddStatus(long leagueId);
    }
}
