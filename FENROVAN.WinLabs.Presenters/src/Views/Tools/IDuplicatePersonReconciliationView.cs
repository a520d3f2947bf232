/*
 * Contract for the bound, validating duplicate person reconciliation view. It loads by one or two
 * bowler ids or from an optional IDuplicateReconciliationManager, and sets its layout with three
 * flags.
 */
using FENROVAN.WinLabs.Presenters.Presenters.Tools;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IDuplicatePersonReconciliationView : IBindingValidatingView<DuplicatePersonReconciliationViewModel>
    {
        void LoadBowler(long bowlerId, long? secondBowlerId = null);
        /// <summary>
        /// A call with no arguments binds to this overload, since the other one requires bowlerId.
        /// </summary>
        void LoadBowler(IDuplicateReconciliationManager duplicateReconciliationManager = null);
        void SetupLayout(bool hideContactInfo, bool supportSearching, bool supportMultiplePairs);

    }
}
