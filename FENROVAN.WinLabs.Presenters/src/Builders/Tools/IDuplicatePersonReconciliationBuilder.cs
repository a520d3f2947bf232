/*
 * Builds a view model for reconciling two persons, where the second id may be left out, and builds
 * a view model for one person by id.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IDuplicatePersonReconciliationBuilder
    {
        DuplicatePersonReconciliationViewModel GetViewModel(long? firstBowlerId, long? secondBowlerId = null);
        DuplicatePersonViewModel GetPerson(long id);
    }
}
