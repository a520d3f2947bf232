/*
 * Drives the membership product wizard. The builder supplies the view model.
 * RunMembershipProductWizard checks the controls, reads the bound view model and passes the
 * effective date, the association type, the merged flag and the four adult dues to the membership
 * product service.
 */
using FENROVAN.WinLabs.Presenters.Builders.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLabs.Presenters.Presenters.Setup
{
    /// <summary>
    /// The membership product wizard: the entered dues and effective date make the season's
    /// membership products (IMembershipProductService.RunMembershipProductWizard); the view closes
    /// once that succeeds, otherwise the messages are shown and it stays open.
    /// </summary>
    public class MembershipProductWizardPresenter : BindingBasePresenter<MembershipProductWizardViewModel>
    {
        private readonly IMembershipProductWizardBuilder _builder;
        private readonly IMembershipProductService _membershipProductService;

        public MembershipProductWizardPresenter(IMembershipProductWizardBuilder builder, IMembershipProductService membershipProductService)
        {
            _builder = builder;
            _membershipProductService = membershipProductService;
        }

        public IMembershipProductWizardView View { get; set; }

        protected override MembershipProductWizardViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel();
        }

        protected override IBindingValidatingView<MembershipProductWizardViewModel> GetView()
        {
            return View;
        }

        public void RunMembershipProductWizard()
        {
            // A failed control check stops before the service is called and leaves the view open.
            if (!View.ValidatingView.ValidateControls())
            {
                return;
            }

            var viewModel = View.BindingView.GetBoundViewModel();
            // The dues are cast to float for the service call.
            BaseResponse response = _membershipProductService.RunMembershipProductWizard(
                viewModel.EffectiveDate,
                (float)viewModel.AssociationAdultDues,
                viewModel.SelectedLocalAssocType,
                viewModel.StateIsMerged,
                (float)viewModel.BaAdultDues,
                (float)viewModel.WbaAdultDues,
                (float)viewModel.MergedAdultDues);

            // The response's messages are shown before the success check, so they appear whether
            // or not the run succeeded.
            ShowValidations(response);
            if (response.IsSuccessful)
            {
                View.Close();
            }
        }
    }
}
