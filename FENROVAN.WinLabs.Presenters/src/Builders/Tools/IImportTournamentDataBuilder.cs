/*
 * Builds the import tournament data view model from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IImportTournamentDataBuilder
    {
        ImportTournamentDataViewModel GetViewModel();
    }
}
