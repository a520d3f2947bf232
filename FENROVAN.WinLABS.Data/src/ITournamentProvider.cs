/*
 * Serves Tournament records with lookups by center ids or organized bowling ids, each as a
 * collection or a single id. It also adds a count, a full listing, and a single lookup by
 * tournament entry id.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface ITournamentProvider : IProvider<Tournament>, IGetProvider<Tournament>, ISaveProvider<Tournament>, IDeleteProvider<Tournament>
    {

        List<Tournament> GetOBSessionsByCenterIds(IEnumerable<long> centerIds);

        List<Tournament> GetOBSessionsByCenterId(long id);

        List<Tournament> GetOBSessionsByOrganizedBowlingIds(IEnumerable<long> organizedBowlingIds);

        List<Tournament> GetOBSessionsByOrganizedBowlingId(long id);

        int GetCount();
        List<Tournament> GetAll();

        Tournament GetByTrnEntryId(long entryId);
    }
}
