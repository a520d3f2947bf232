/*
 * Contract for the bound, validating fix broken merger view, adding a selectable flag.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IFixBrokenMergerView : IBindingValidatingView<FixBrokenMergerViewModel>
    {
        bool IsSelectable { get; set; }

    }
}
