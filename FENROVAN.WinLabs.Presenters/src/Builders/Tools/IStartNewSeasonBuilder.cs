/*
 * Builds the start new season view model; the call takes no arguments.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IStartNewSeasonBuilder
    {
        StartNewSeasonViewModel GetViewModel();
    }
}
