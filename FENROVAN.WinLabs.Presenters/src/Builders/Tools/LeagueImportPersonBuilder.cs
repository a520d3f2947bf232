/*
 * Produces a tools screen model that keeps only its default values.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class LeagueImportPersonBuilder : ViewModelBuilder, ILeagueImportPersonBuilder
    {
        public LeagueImportPersonViewModel GetViewModel()
        {
            // Returned with no properties set.
            var model = new LeagueImportPersonViewModel();


            return model;
        }
    }
}
