/*
 * Extends IDataChangeService for TrnEntry with lookups by session, center or entry contact, singly
 * or in bulk, plus status, rebuild and doubles-singles synchronisation members.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnEntryService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnEntry>
    {
        List<TrnEntry> GetTrnEntriesBySessionId(long sessionId);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByCenterIds(IEnumerable<long> CenterIds);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByCenterId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByOBSessionIds(IEnumerable<long> OBSessionIds);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByOBSessionId(long id);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByEntryContactIds(IEnumerable<long> EntryContactIds);
        List<FENROVAN.WinLABS.Entities.TrnEntry> GetTrnEntrysByEntryContactId(long id);
        /// <summary>
        /// The status comes back as a string and ConfirmedDate is nullable, so an entry without a
        /// confirmed date can still be queried.
        /// </summary>
        string GetEntryStatus(long entryId, long TournamentId, System.DateTime? ConfirmedDate);
        /// <summary>
        /// RebuildEntry can be called with only an id, or with the entry, its tournament and its
        /// event list already loaded.
        /// </summary>
        void RebuildEntry(long entryId);
        void RebuildEntry(TrnEntry entry, FENROVAN.WinLABS.Entities.Tournament tournament, List<TrnEvent> events);
        TrnEntry GetTrnEntryByID(long EntryId);
        void SychronizeDoublesAndSinglesParticipation(long EntryId, long DoublesEventId, long SinglesEventId);
    }
}
