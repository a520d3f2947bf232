using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using System;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Gets all data connected to requested tournament data in ExportTournamentPackage object.
    /// </summary>
    public interface IExportTournamentDataGetService
    {
        /// <summary>
        /// Only data linked to the requested tournament is gathered, with progress sent to
        /// onProgress.
        /// </summary>
        ExportTournamentPackage GetAllData(TournamentDataRequest tournamentDataRequest, Action<ProgressInfo> onProgress);

        /// <summary>
        /// Holds the progress callback used while the data is gathered.
        /// </summary>
        Action<ProgressInfo> OnProgress { get; set; }
        /// <summary>
        /// Progress is counted against this number of steps.
        /// </summary>
        int TotalNumberOfSteps { get; set; }
    }
}
