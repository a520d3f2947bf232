using System;
using FENROVAN.WinLABS.Business.Import;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Common.Helpers;
using FENROVAN.WinLABS.Reporting.Settings;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Contract for importing tournament data from a file named in the request.
    /// </summary>
    public interface IImportTournamentService
    {
         /// <summary>
         /// Returns a nullable id, so the caller has to handle the case where no value comes back.
         /// </summary>
         long? ImportTournamentDataByFileName(TournamentDataRequest tournamentDataRequest, Action<FENROVANSystem.ProgressInfo> onProgress);
        
    }
}
