/*
 * Builds the fix broken merger view model from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IFixBrokenMergerBuilder
    {
        FixBrokenMergerViewModel GetViewModel();
    }
}
