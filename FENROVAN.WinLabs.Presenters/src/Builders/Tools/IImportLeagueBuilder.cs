/*
 * Builds a league import view model with no inputs. The other members each take that view model,
 * some with a league id, a center id or a file path, and return a view model.
 * ImportLeagueByFileNameStandardFormat is the exception, because it returns a long instead.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IImportLeagueBuilder
    {
        ImportLeagueViewModel GetViewModel();
        ImportLeagueViewModel GetLeagueName(long leagueId, ImportLeagueViewModel viewModel);
        ImportLeagueViewModel GetCenterName(long centerId, ImportLeagueViewModel viewModel);
        ImportLeagueViewModel GetLocationOfImportSpecificationFile(string locationOfImportSpecificationFile, ImportLeagueViewModel viewModel);
        ImportLeagueViewModel LoadImportSpecs(ImportLeagueViewModel viewModel);
        long ImportLeagueByFileNameStandardFormat(ImportLeagueViewModel viewModel);
        ImportLeagueViewModel ImportLeagueByFileNameLineCount(ImportLeagueViewModel viewModel);
    }
}
