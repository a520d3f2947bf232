/*
 * Returns a new, empty start-new-season view model without calling any service.
 */
#region Using Directives

using FENROVAN.WinLabs.Presenters.ViewModels.Tools.StartNewSeasons;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class StartNewSeasonBuilder : ViewModelBuilder, IStartNewSeasonBuilder
    {
        #region Members

        public StartNewSeasonViewModel GetViewModel()
        {
            return new StartNewSeasonViewModel();
        }

        #endregion Members
    }
}
