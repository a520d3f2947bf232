/*
 * Edits a single award. The builder loads the view model from the view's AwardId and IsLocal, and
 * SaveViewModel sends it through the award service. After a successful save, the returned id is
 * copied back and ItemSaved subscribers are told. The dialog then stays open with a confirmation
 * for a new award, or closes for an edited one. AdjustInventory opens the inventory adjustment
 * view and, when that view saves, refreshes the quantity fields from the reloaded award.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;

namespace FENROVAN.WinLabs.Presenters
{
 public class AwardDetailPresenter : SavingPresenter<AwardDetailViewModel>
 {
  private readonly IAwardDetailBuilder _builder;
  private readonly IAwardService _awardService;
  private readonly Lazy<IInventoryAdjustmentView> _adjustmentView;
  public AwardDetailPresenter(IAwardDetailBuilder builder, IAwardService awardService, Lazy<IInventoryAdjustmentView> adjustmentView)
  {
   _builder = builder;
   _awardService = awardService;
   _adjustmentView = adjustmentView;
  }

  public IAwardDetailView View { get; set; }

  protected override AwardDetailViewModel GetViewModelBindings()
  {
   return _builder.GetViewModel(View.AwardId, View.IsLocal);
  }

  protected override IBindingValidatingView<AwardDetailViewModel> GetView()
  {
   return View;
  }

  /// <summary>
  /// addingNew must be worked out before Save, because the id is replaced with the payload's id
  /// afterwards. A failed response is returned as it is, with no id copy, event or close.
  /// </summary>
  protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(AwardDetailViewModel viewModel)
  {
   var award = _builder.GetAward(viewModel);
   var addingNew = (award.Id == EntityBase.NewId);

   var response = _awardService.Save(award);
   if (response.IsSuccessful)
   {
    award.Id = response.Payload.Id;
    viewModel.Id = award.Id;

    if (View.ItemSaved != null)
    {
     var eventArg = new AwardSavedEventArgs();
     eventArg.Award = award;
     View.ItemSaved(this, eventArg);
    }

    if (addingNew)
    {
     View.SendConfirmationMessage("Award Saved");
    }
    else
    {
     View.Close();
    }
   }
   return response;
  }

  public void AdjustInventory()
  {
   var viewModel = View.BindingView.GetBoundViewModel();

   // The adjustment view is created on first use through Lazy, and the same instance is used on
   // later calls.
   _adjustmentView.Value.AwardId = viewModel.Id;

   // The dirty flag is read before the quantities are assigned. If the form was clean beforehand,
   // the reset stops these refreshed values from counting as user edits.
   _adjustmentView.Value.ItemSaved += delegate(object sender, IdEventArgs args)
   {
    var award = _awardService.Get(args.Id, true);
    var isDirty = viewModel.IsDirty;
    viewModel.OnHandQty = award.OnHandQty;
    viewModel.AllocatedQty = award.AllocatedQty;
    viewModel.OnOrderQty = award.OnOrderQty;
    viewModel.ReorderPoint = award.ReorderPoint;
    viewModel.ReorderQty = award.ReorderQty;
    if(isDirty == false)
    {
     viewModel.ResetDirtyStatus(false);
    }
   };
   _adjustmentView.Value.ShowDialog(View);
  }
 }
}
