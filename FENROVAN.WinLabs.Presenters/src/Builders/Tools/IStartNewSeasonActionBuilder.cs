/*
 * Builds a start-new-season action view model. SetViewModelDefaultDates takes that view model and
 * returns nothing.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IStartNewSeasonActionBuilder
    {
        StartNewSeasonActionViewModel GetViewModel();
        void SetViewModelDefaultDates(StartNewSeasonActionViewModel vm);
    }
}
