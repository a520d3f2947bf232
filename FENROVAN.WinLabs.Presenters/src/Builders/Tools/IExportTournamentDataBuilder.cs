/*
 * Builds the export tournament data view model, either for one tournament id or with no tournament
 * given.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IExportTournamentDataBuilder
    {
        ExportTournamentDataViewModel GetViewModel(long tournamentId);
        ExportTournamentDataViewModel GetViewModel();
    }
}
