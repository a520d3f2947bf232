/*
 * Builds a print checks view model for an optional session. It then creates, updates, reloads,
 * deletes and exports checks for a session id passed with each call. CreateChecks returns nothing,
 * ReloadChecks returns a SortableBindingList of TrnCheck, and the rest return a view model.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface ITournamentPrintChecksBuilder
    {
        TournamentPrintChecksViewModel GetViewModel(long? sessionId = null);
        /// <summary>
        /// The starting check number is a long here.
        /// </summary>
        void CreateChecks(TournamentPrintChecksViewModel viewModel, long sessionId, long startingCheckNo);
        /// <summary>
        /// The first and last check numbers are int here.
        /// </summary>
        TournamentPrintChecksViewModel UpdateChecks(TournamentPrintChecksViewModel viewModel, long sessionId, int firstCheckNo, int lastCheckNo);
        SortableBindingList<TrnCheck> ReloadChecks(long sessionId);
        TournamentPrintChecksViewModel DeleteChecks(TournamentPrintChecksViewModel viewModel, long sessionId);
        TournamentPrintChecksViewModel CreateExport(TournamentPrintChecksViewModel viewModel, long sessionId, string tournament, string exportFile);
        TournamentPrintChecksViewModel CreateExportIIF(TournamentPrintChecksViewModel viewModel, long sessionId, string tournament, string exportFile, string account,
                string accountClass, string splitAccount, string splitAccountClass);
    }
}
