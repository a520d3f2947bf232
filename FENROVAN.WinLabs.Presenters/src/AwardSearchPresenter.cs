/*
 * Lists awards for a setup screen and opens detail dialogs to add or edit them. Each refresh
 * passes the bound view model through the builder's Search and binds the view model it returns.
 * Both detail dialogs subscribe to ItemSaved so the list refreshes after a save. Delete asks
 * first, deletes through the award service and refreshes only on success. Activate sets the main
 * window titles unless the view is modal.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
 public class AwardSearchPresenter : BindingBasePresenter<AwardSearchViewModel>, ISearchable
 {
  private readonly IAwardSearchBuilder _builder;
  private readonly IAwardService _service;
  private readonly Func<IAwardDetailView> _detailFactory;

  public AwardSearchPresenter(IAwardSearchBuilder builder, IAwardService service, Func<IAwardDetailView> detailFactory)
  {
   _builder = builder;
   _service = service;
   _detailFactory = detailFactory;
  }

  public IAwardSearchView View { get; set; }

  /// <summary>
  /// The first binding already holds search results, because the new view model goes straight
  /// through the builder's Search.
  /// </summary>
  protected override AwardSearchViewModel GetViewModelBindings()
  {
   var viewModel = _builder.GetViewModel();
   viewModel = _builder.Search(viewModel);
   return viewModel;
  }

  protected override IBindingValidatingView<AwardSearchViewModel> GetView()
  {
   return View;
  }
    #region "Methods"

    public void Search()
    {
      var viewModel = View.BindingView.GetBoundViewModel();
      viewModel = _builder.Search(viewModel);
      View.BindingView.Bind(viewModel);
    }

    public void Add()
    {
      // The add path opens the detail view with AwardId 0 and IsLocal true.
      using (var view = _detailFactory())
      {
        view.AwardId = 0;
        view.IsLocal = true;
        view.Title = "Add Local Award";
        view.ItemSaved += delegate { Search(); };
        view.ShowDialog(View);
      }
    }

    public void Edit()
    {
      // The dialog view is created before the selection check, so it is still disposed when
      // nothing is selected and the method returns early.
      using (var view = _detailFactory())
      {
        var viewModel = View.BindingView.GetBoundViewModel();
        if (viewModel.SelectedAward == null)
        {
          return;
        }
        view.AwardId = viewModel.SelectedAward.Id;
        view.IsLocal = viewModel.IsLocal;
        view.Title = "Edit Award";
        view.ItemSaved += delegate { Search(); };

        view.ShowDialog(View);
      }
    }

    /// <summary>
    /// Confirmation comes before the selection check, so confirming with no selected award does
    /// nothing. Validation messages from the delete response are shown whether or not it succeeded.
    /// </summary>
    public void Delete()
    {
      var message = "Are you sure that you want to remove this award?";
      var response = View.AskYesNoQuestion(message, true);
      if (!response)
      {
        return;
      }
      var viewModel = View.BindingView.GetBoundViewModel();
      if (viewModel.SelectedAward != null)
      {
        var deleteResponse = _service.Delete(viewModel.SelectedAward.AttachedEntity);
        ShowValidations(deleteResponse);
        if (deleteResponse.IsSuccessful)
        {
          Search();
        }
      }
    }

    /// <summary>
    /// When the view is shown modally, the main view's titles are left unchanged.
    /// </summary>
    public void Activate()
    {
      if (View.Modal)
      {
        return;
      }

      View.MainView.Title = "Setup";
      View.MainView.SubTitle = "Awards";
    }
    #endregion
 }
}
