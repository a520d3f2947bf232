/*
 * Builds the import association people view model from no inputs.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IImportAssociationPeopleBuilder
    {
        ImportAssociationPeopleViewModel GetViewModel();
    }
}
