/*
 * Extends IDataChangeService for the Tournament entity with three reads that ITournamentService
 * also declares with the same signatures.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITournamentSessionService : IDataChangeService<FENROVAN.WinLABS.Entities.Tournament>
    {
        #region TournamentSession Service

        List<FENROVAN.WinLABS.Entities.Tournament> GetTournaments();
        FENROVAN.WinLABS.Entities.Tournament GetByTrnEntryId(long entryId);
        List<FENROVAN.WinLABS.Entities.Tournament> GetActiveTournaments();

        #endregion
    }
}
