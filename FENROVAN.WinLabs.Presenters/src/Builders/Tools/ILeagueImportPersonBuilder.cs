/*
 * Builds the league import person view model from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface ILeagueImportPersonBuilder
    {
        LeagueImportPersonViewModel GetViewModel();
    }
}
