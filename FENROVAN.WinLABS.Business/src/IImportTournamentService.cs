/*
 * Declares one operation that imports tournament data from a request, reports progress by callback
 * and returns a nullable long.
 */
using System;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    public interface IImportTournamentService
    {
         long? ImportTournamentDataByFileName(TournamentDataRequest tournamentDataRequest, Action<FENROVANSystem.ProgressInfo> onProgress);
        
    }
}
