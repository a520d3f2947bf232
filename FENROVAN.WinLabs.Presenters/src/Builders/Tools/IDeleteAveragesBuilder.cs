/*
 * Builds the delete averages view model; the call takes no arguments.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IDeleteAveragesBuilder
    {
        DeleteAveragesViewModel GetViewModel();
    }
}
