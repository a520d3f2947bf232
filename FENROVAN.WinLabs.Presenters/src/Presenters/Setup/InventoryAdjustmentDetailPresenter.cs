/*
 * Backs an inventory adjustment form for an award. It loads the adjustment into a view model and
 * mirrors the current, adjustment and new quantities onto the view. On save it copies the view's
 * values back, stores the adjustment, raises ItemSaved with the award id and closes. The two
 * change handlers keep new equal to current plus adjustment by recomputing whichever field the
 * user did not edit.
 */
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Builders.Setup;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;

namespace FENROVAN.WinLabs.Presenters.Presenters.Setup
{
    public class InventoryAdjustmentDetailPresenter : SavingPresenter<InventoryAdjustmentDetailViewModel>
    {
        private readonly IInventoryAdjustmentDetailBuilder _builder;
        private readonly IInventoryAdjustmentService _inventoryService;
        /// <summary>
        /// Blocks re-entry when a handler's own write to the other field raises the opposite change
        /// handler.
        /// </summary>
        private bool _isChanging;

        public InventoryAdjustmentDetailPresenter(IInventoryAdjustmentDetailBuilder builder, IInventoryAdjustmentService inventoryService)
        {
            _builder = builder;
            _inventoryService = inventoryService;
        }

        public IInventoryAdjustmentDetailView View { get; set; }

        protected override InventoryAdjustmentDetailViewModel GetViewModelBindings()
        {
            InventoryAdjustmentDetailViewModel viewModel = _builder.GetViewModel(View.InventoryAdjustmentId, View.AwardId, View.Reason);
            View.AdjustmentAmount = viewModel.AdjustmentQuantity;
            View.NewAmount = viewModel.NewQuantity;
            View.CurrentAmount = viewModel.CurrentQuantity;
            return viewModel;
        }

        protected override IBindingValidatingView<InventoryAdjustmentDetailViewModel> GetView()
        {
            return View;
        }

        protected override BaseResponse SaveViewModel(InventoryAdjustmentDetailViewModel viewModel)
        {
            viewModel.IsAdjustingQuantity = View.IsAdjustingQuantity;
            viewModel.AdjustmentQuantity = View.AdjustmentAmount;
            viewModel.NewQuantity = View.NewAmount;

            var adjustment = _builder.GetInventoryAdjustment(viewModel);
            SaveResponse response = _inventoryService.Save(adjustment);
            // Only a successful save raises ItemSaved, clears the dirty state and closes the form;
            // a failure leaves the form open and returns the response.
            if(response.IsSuccessful)
            {
                if (View.ItemSaved != null)
                {
                    var idArgs = new IdEventArgs(View.AwardId);
                    View.ItemSaved(this, idArgs);
                }
                viewModel.ResetDirtyStatus();
                View.Close();
            }
            return response;
        }

        /// <summary>
        /// For example, a current amount of 10 with an adjustment of 5 sets the new amount to 15.
        /// </summary>
        public void AdjustChanged()
        {
            if(!_isChanging)
            {
                _isChanging = true;
                View.NewAmount = View.CurrentAmount + View.AdjustmentAmount;
                _isChanging = false;
            }
        }

        /// <summary>
        /// For example, a new amount of 8 with a current amount of 10 sets the adjustment to -2.
        /// </summary>
        public void NewAmountChanged()
        {
            if(!_isChanging)
            {
                _isChanging = true;
                View.AdjustmentAmount = View.NewAmount - View.CurrentAmount;
                _isChanging = false;
            }
        }
    }
}
