/*
 * View contract for importing league persons; it adds only a selectable flag and has no progress
 * callback.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface ILeagueImportPersonView : IBindingValidatingView<LeagueImportPersonViewModel>
    {
        bool IsSelectable { get; set; }
    }

}
