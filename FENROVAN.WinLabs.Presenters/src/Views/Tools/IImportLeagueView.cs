/*
 * Same shape as the chartered-association import view: a selectable flag plus progress reported as
 * a count against a maximum.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IImportLeagueView : IBindingValidatingView<ImportLeagueViewModel>
    {

        bool IsSelectable { get; set; }
        void OnProgress(int progress, int maximun);

    }
}
