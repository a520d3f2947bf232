/*
 * Builds a membership product wizard view model with no inputs. SetCurrentSeasonStart takes that
 * view model and returns nothing.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Builders.Setup
{
    public interface IMembershipProductWizardBuilder
    {
        MembershipProductWizardViewModel GetViewModel();
        void SetCurrentSeasonStart(MembershipProductWizardViewModel viewModel);
    }
}
