/*
 * Builds a duplicate reconciliation view model and searches for duplicate pairs by a selected
 * rule. The search returns a BindingList, which raises list-change notifications for data binding.
 * GetSearchText turns any list of pairs into one string.
 */
using System.Collections.Generic;
using System.ComponentModel;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;

namespace FENROVAN.WinLabs.Presenters.Builders.Tools
{
    public interface IDuplicateReconciliationBuilder
    {
        DuplicateReconciliationViewModel GetViewModel();
        BindingList<FENROVAN.WinLabs.Presenters.ViewModels.Tools.DuplicateReconciliationPairViewModel> Search(SimpleLookup selectedDuplicateRule);
        string GetSearchText(IList<FENROVAN.WinLabs.Presenters.ViewModels.Tools.DuplicateReconciliationPairViewModel> items);
    }
}
