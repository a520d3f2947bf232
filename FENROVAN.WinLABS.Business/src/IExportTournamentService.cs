/*
 * Declares a tournament export that builds a StringBuilder from a TournamentDataRequest and
 * reports through a ProgressInfo callback.
 */
using System;
using System.Text;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.Business
{
    public interface IExportTournamentService
    {
        StringBuilder GetTournamentDataById(TournamentDataRequest tournamentDataRequest, Action<ProgressInfo> onProgress);
        /// <summary>
        /// Read-only, so callers can size progress reporting before starting an export.
        /// </summary>
        int MaximumTournamentDataSteps { get; }
    }
}
