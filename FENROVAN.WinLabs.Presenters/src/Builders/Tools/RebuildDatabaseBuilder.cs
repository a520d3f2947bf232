/*
 * Returns a new rebuild-database view model; this builder takes no services and reads no stored
 * data.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public class RebuildDatabaseBuilder
    {
        public RebuildDatabaseViewModel GetViewModel()
        {
            var model = new RebuildDatabaseViewModel();
            return model;
        }
    }
}
