/*
 * Manages the inventory adjustments for the award id that the view exposes. The three add methods
 * open a new detail dialog from the factory with a fresh id, a starting cursor position and, for
 * two of them, a preset reason; Edit opens one for the selected adjustment instead. After a dialog
 * save or a successful delete, the builder reloads the list into the bound view model and the
 * event is passed on to the view's ItemSaved. View must be assigned before bindings are requested,
 * because the builder is called with View.AwardId.
 */
using FENROVAN.WinLabs.Presenters.Builders.Setup;
using System;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;

namespace FENROVAN.WinLabs.Presenters.Presenters.Setup
{
    public class InventoryAdjustmentPresenter : BindingBasePresenter<InventoryAdjustmentViewModel>
    {
        private readonly IInventoryAdjustmentBuilder _builder;
        private readonly IInventoryAdjustmentService _inventoryService;
        /// <summary>
        /// Factory giving a new detail dialog on each call; every caller disposes it in a using
        /// block once its modal ShowDialog returns.
        /// </summary>
        private readonly Func<IInventoryAdjustmentDetailView> _detailView;

        public InventoryAdjustmentPresenter(IInventoryAdjustmentBuilder builder,
            IInventoryAdjustmentService inventoryService,
            Func<IInventoryAdjustmentDetailView> detailView)
        {
            _builder = builder;
            _inventoryService = inventoryService;
            _detailView = detailView;

        }

        public IInventoryAdjustmentView View { get; set; }


        /// <summary>
        /// Loads the adjustments for the view's current award id through the builder.
        /// </summary>
        protected override InventoryAdjustmentViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.AwardId);
        }

        protected override IBindingValidatingView<InventoryAdjustmentViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Does nothing when the user declines the question or when no adjustment is selected in
        /// the bound view model.
        /// </summary>
        public void Delete()
        {
            if(View.AskYesNoQuestion("Are you sure that you want to delete this adjustment?", true))
            {
                var viewModel = View.BindingView.GetBoundViewModel();
                if (viewModel.SelectedAdjustment != null)
                {
                    var model = viewModel.SelectedAdjustment.AttachedEntity;
                    var response = _inventoryService.Delete(model);
                    // Validation messages are shown whether or not the delete succeeded, but the
                    // list is reloaded only on success.
                    ShowValidations(response);

                    if(response.IsSuccessful)
                    {
                        RefreshAfterChange(viewModel);
                    }
                }
            }
        }

        public void AddRecieved()
        {
            using(var view = _detailView.Invoke())
            {
                // Add passes EntityBase.NewId here, where Edit passes the selected adjustment's
                // Id.
                view.InventoryAdjustmentId = EntityBase.NewId;
                // The add variants differ only in cursor position and preset reason: received
                // starts on the adjustment, took on the new amount, and other on the reason with
                // no preset text.
                view.CursorPlacement = CursorPlacement.Adjustment;
                view.AwardId = View.AwardId;
                view.Reason = "Recieved shipment";
                view.ItemSaved += DetailViewSaved;
                view.ShowDialog(View);                
            }
        }

        public void AddTook()
        {
            using (var view = _detailView.Invoke())
            {
                view.InventoryAdjustmentId = EntityBase.NewId;
                view.CursorPlacement = CursorPlacement.NewAmount;
                view.AwardId = View.AwardId;
                view.Reason = "Took physical inventory";
                view.ItemSaved += DetailViewSaved;
                view.ShowDialog(View);
            }
        }

        public void AddOther()
        {
            using (var view = _detailView.Invoke())
            {
                view.InventoryAdjustmentId = EntityBase.NewId;
                view.CursorPlacement = CursorPlacement.Reason;
                view.AwardId = View.AwardId;
                view.ItemSaved += DetailViewSaved;
                view.ShowDialog(View);
            }
        }

        /// <summary>
        /// Opens nothing when no adjustment is selected.
        /// </summary>
        public void Edit()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if(viewModel.SelectedAdjustment != null)
            {
                using (var view = _detailView.Invoke())
                {
                    view.InventoryAdjustmentId = viewModel.SelectedAdjustment.Id;
                    view.CursorPlacement = CursorPlacement.Adjustment;
                    view.AwardId = View.AwardId;
                    view.ItemSaved += DetailViewSaved;
                    view.ShowDialog(View);
                }                
            }
        }

        /// <summary>
        /// Reloads the list into the bound view model, then hands the dialog's own IdEventArgs to
        /// the view's ItemSaved, so listeners get the id the dialog reported.
        /// </summary>
        private void DetailViewSaved(object sender, IdEventArgs args)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.GetInventoryAdjustments(viewModel);
            // ItemSaved is a delegate on the view and may have no handler, so it is checked before
            // it is invoked.
            if (View.ItemSaved != null)
            {
                View.ItemSaved(this, args);
            }    
        }

        /// <summary>
        /// Same reload as DetailViewSaved, but a delete has no dialog event, so the args are built
        /// from the view model's award id.
        /// </summary>
        private void RefreshAfterChange(InventoryAdjustmentViewModel viewModel)
        {
            _builder.GetInventoryAdjustments(viewModel);
            if(View.ItemSaved != null)
            {
                var args = new IdEventArgs(viewModel.AwardId);
                View.ItemSaved(this, args);
            }
        }
    }
}
