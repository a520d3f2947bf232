/*
 * Navigates a sequence of DuplicateReconciliationPairViewModel pairs. Each Can check has a move
 * method of the same name that returns a pair, and CurrentViewModel also returns a pair.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
    public interface IDuplicateReconciliationManager
    {
        bool CanMoveBack();
        bool CanMoveNext();
        bool CanIgnore();
        DuplicateReconciliationPairViewModel MoveBack();
        DuplicateReconciliationPairViewModel MoveNext();
        DuplicateReconciliationPairViewModel Ignore();
        DuplicateReconciliationPairViewModel CurrentViewModel();
    }
}
