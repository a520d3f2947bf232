/*
 * Composite new-season view that holds the action and processing child views and switches between
 * them through tab selection.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;

namespace FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons
{
    /// <summary>
    /// Tab identifiers; by default enum numbering, Actions is 0 and Processing is 1.
    /// </summary>
    public enum StartNewSeasonTabs
    {
        Actions,
        Processing
    }

    public interface IStartNewSeasonView : IBindingValidatingView<StartNewSeasonViewModel>, ITabSelectionView
    {

        IStartNewSeasonActionView ActionView { get; }
        IStartNewSeasonProcessView ProcessView { get; }

        void SelectExitButton();
    }
}
