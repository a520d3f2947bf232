/*
 * Builds an application options view model from an id, and turns that view model back into an
 * ApplicationOption entity.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    public interface IApplicationOptionsBuilder
    {
        ApplicationOptionsViewModel GetViewModel(long Id);
        ApplicationOption GetModel(ApplicationOptionsViewModel viewModel);


    }
}
