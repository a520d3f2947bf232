/*
 * Contract for the bound, validating import of association people. It has a selectable flag, a
 * progress callback of current value and maximum, and a completion call.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IImportAssociationPeopleView : IBindingValidatingView<ImportAssociationPeopleViewModel>
    {

        bool IsSelectable { get; set; }

        void OnProgress(int progress, int maximun);

        void OnComplete();
    }
}
