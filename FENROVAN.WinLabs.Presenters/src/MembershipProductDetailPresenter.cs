/*
 * Loads, checks and saves one membership product for a detail view, either editing it or creating
 * a copy of it. The base SavingPresenter drives the flow through GetViewModelBindings, GetView,
 * Validate and SaveViewModel. The view's ProductId and IsCopy, set before the dialog is shown,
 * decide every branch. A copy is loaded from the source product and its Id is zeroed. On save, the
 * builder makes a separate product from the source id plus the edited model.
 */
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class MembershipProductDetailPresenter : SavingPresenter<MembershipProductDetailViewModel>
    {
        private readonly IMembershipProductDetailBuilder _builder;
        private readonly IMembershipProductService _productService;

        public MembershipProductDetailPresenter(IMembershipProductDetailBuilder builder, IMembershipProductService productService)
        {
            _builder = builder;
            _productService = productService;
        }

        public IMembershipProductDetailView View { get; set; }

        protected override MembershipProductDetailViewModel GetViewModelBindings()
        {
            MembershipProductDetailViewModel viewModel = _builder.GetViewModel(View.ProductId);

            if (View.IsCopy)
            {
                // For a copy, the loaded product's Id is cleared so the form binds as a new
                // product while keeping the copied values.
                viewModel.Id = 0;
            }

            // When the builder reports that only the hidden setting may change, the view makes its
            // controls read-only.
            if (!viewModel.CanEditEverythingOtherThanHidden)
            {
                View.SetControlsToReadonly();
            }

            return viewModel;
        }

        protected override bool Validate(MembershipProductDetailViewModel viewModel)
        {
            if (!View.IsCopy && viewModel.Id != EntityBase.NewId)
            {
                // Only an existing product being edited is checked here; its stored version is
                // read back so the stored local dues can be compared with the edited value.
                MembershipProduct orig = _productService.Get(viewModel.Id, true);
                //check local dues
                if (orig.LocalDues != viewModel.LocalDues)
                {
                    // Null dues show as zero in currency format, so clearing the field on a
                    // product with dues of 12.5 asks about keeping $0.00 under an en-US culture.
                    string localDues = (viewModel.LocalDues??0).ToString("C");
                    bool changeHistoryMessage = View.AskYesNoQuestion("Do you want to keep this change of local dues: " + localDues, false);
                    if (!changeHistoryMessage)
                    {
                        // Declining stops here, before base validation runs, and the edited value
                        // stays in the form.
                        return false;
                    }
                }
            }
            return base.Validate(viewModel);
        }

        protected override IBindingValidatingView<MembershipProductDetailViewModel> GetView()
        {
            return View;
        }

        protected override BaseResponse SaveViewModel(MembershipProductDetailViewModel viewModel)
        {
            MembershipProduct product;
            // An edit is built from the model alone, while a copy also needs the source product
            // id. The SaveResponse is handed back for the base class to act on.
            if (!View.IsCopy)
            {
                product = _builder.GetProduct(viewModel);
            }
            else
            {
                product = _builder.GetProductCopy(View.ProductId, viewModel);
            }
            SaveResponse response = _productService.Save(product);
            return response;
        }
    }
}
