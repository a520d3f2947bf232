/*
 * Manages a bowler's achievement history list for one person and session, with a year filter kept
 * in the configuration manager. The builder creates the first view model from the view's PersonId
 * and SessionId and searches it at once. Add, Edit and Copy open the same detail dialog. They
 * differ only in whether an achievement id is passed and whether IsCopy is set, and all three
 * refresh through DetailSaved. Delete reloads the achievement, validates the deletion, asks the
 * user and then refreshes. SaveSelectedYear writes the chosen filter to configuration, and
 * SetSelectedYear restores it.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;

namespace FENROVAN.WinLabs.Presenters
{
 public class BowlerAchievementHistorySearchPresenter : BindingBasePresenter<BowlerAchievementHistorySearchViewModel>, ISearchable
 {
  private readonly IBowlerAchievementHistorySearchBuilder _builder;
  private readonly IBowlerAchievementService _bowlerAchievementService;
  private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;
  private readonly Func<IBowlerAchievementDetailView> _bowlerAchievementDetailViewFactory;
  private readonly IUSBCConfigurationManager _fenrovanConfigurationManager;

  public BowlerAchievementHistorySearchPresenter(IBowlerAchievementHistorySearchBuilder builder, IBowlerAchievementService bowlerAchievementService, 
   IBowlerAchievementValidationService bowlerAchievementValidationService, 
   Func<IBowlerAchievementDetailView> bowlerAchievementDetailViewFactory, IUSBCConfigurationManager fenrovanConfigurationManager)
  {
   _builder = builder;
   _bowlerAchievementService = bowlerAchievementService;
   _bowlerAchievementValidationService = bowlerAchievementValidationService;
   _bowlerAchievementDetailViewFactory = bowlerAchievementDetailViewFactory;
   _fenrovanConfigurationManager = fenrovanConfigurationManager;
  }

  public IBowlerAchievementHistorySearchView View { get; set; }

  protected override BowlerAchievementHistorySearchViewModel GetViewModelBindings()
  {
   var viewModel = _builder.GetViewModel(View.PersonId, View.SessionId);
   viewModel = _builder.Search(viewModel);
   return viewModel;
  }

  protected override IBindingValidatingView<BowlerAchievementHistorySearchViewModel> GetView()
  {
   return View;
  }

    #region "Methods"

    public void Activate()
    {
      //No need to refresh data on activation
    }

    /// <summary>
    /// The dialog takes SessionId from the view, not from the bound view model. The dialog view is
    /// created before the selection check, so it is disposed even on the early return.
    /// </summary>
    public void Edit()
    {
      using (var view = _bowlerAchievementDetailViewFactory())
      {
        var viewModel = View.BindingView.GetBoundViewModel();
        if (viewModel.SelectedAchievement == null)
          return;
        view.BowlerAchievementId = viewModel.SelectedAchievement.Id;
        view.PersonId = viewModel.PersonId;
        view.SessionId = View.SessionId;
        view.ItemSaved += DetailSaved;
        view.ShowDialog(View);
      }
    }

    /// <summary>
    /// No achievement id is set here, unlike Edit and Copy.
    /// </summary>
    public void Add()
    {
      using (var view = _bowlerAchievementDetailViewFactory())
      {
        var viewModel = View.BindingView.GetBoundViewModel();
        view.PersonId = viewModel.PersonId;
        view.SessionId = View.SessionId;
        view.ItemSaved += DetailSaved;
        view.ShowDialog(View);
      }
    }

    /// <summary>
    /// The selection is checked before the dialog view is created. IsCopy opens the selected
    /// achievement's data as a copy.
    /// </summary>
    public void Copy()
    {
      var viewModel = View.BindingView.GetBoundViewModel();
      if (viewModel.SelectedAchievement == null)
        return;

      using (var view = _bowlerAchievementDetailViewFactory())
      {
        view.BowlerAchievementId = viewModel.SelectedAchievement.Id;
        view.PersonId = viewModel.PersonId;
        view.SessionId = View.SessionId;
        view.ItemSaved += DetailSaved;
        view.IsCopy = true;
        view.ShowDialog(View);
      }
    }

    /// <summary>
    /// The deletion runs in a fixed order: reload, validate, confirm, delete, refresh. A failed
    /// validation shows its messages and stops before the user is asked anything.
    /// </summary>
    public void Delete()
    {
      var viewModel = View.BindingView.GetBoundViewModel();
      var dataToDelete = viewModel.SelectedAchievement;
      if (dataToDelete == null)
        return;

      //Find the item and validate its deletion and then delete it.
      var foundData = _bowlerAchievementService.Get(dataToDelete.Id, true);

      // Validation and deletion work on the entity returned by the service for the selected id,
      // not on the selected row model.
      var validation = _bowlerAchievementValidationService.ValidateDeletion(foundData);
      if (!validation.IsSuccessful)
      {
        ShowValidations(validation);
        return;
      }

      // The confirmation names the achievement and only appears after validation has passed.
      var message = string.Format("Are you sure that you want to remove the bowler achievement {0}? This action is permanent.", viewModel.SelectedAchievement.AchievementName);
      if (View.AskYesNoQuestion(message, true))
      {
        var deleteResult = _bowlerAchievementService.Delete(foundData);
        ShowValidations(deleteResult);
        if (deleteResult.IsSuccessful)
        {
          // The return value of Search is not used here. The same view model instance is bound
          // again.
          _builder.Search(viewModel);
          View.BindingView.Bind(viewModel);
        }        
      }
    }

    /// <summary>
    /// Stores the current filter name in the configuration so that SetSelectedYear can read it back
    /// later.
    /// </summary>
    public void SaveSelectedYear()
    {
      var viewModel = View.BindingView.GetBoundViewModel();
      var selectedYear = viewModel.SelectedYearFilter;
      var config = _fenrovanConfigurationManager.GetConfiguration();
      config.SelectedYear = selectedYear;
      _fenrovanConfigurationManager.SaveConfiguration(config);
    }

    public void Search()
    {
      var viewModel = View.BindingView.GetBoundViewModel();
      viewModel = _builder.Search(viewModel);
      View.BindingView.Bind(viewModel);
    }
    #endregion

    #region "Private methods"
  /// <summary>
  /// Refreshes the list after any detail dialog saves. Like Delete, it rebinds the same view model
  /// instance and ignores Search's return value.
  /// </summary>
  private void DetailSaved(object sender, IdNameEventArgs idNameEventArgs)
  {
   var viewModel = View.BindingView.GetBoundViewModel();
   _builder.Search(viewModel);
   View.BindingView.Bind(viewModel);
  }

  /// <summary>
  /// With no saved year, the filter is set to the builder's AllYears. A saved year is applied only
  /// if it matches the Name of a filter from GetYearFilters. For example, a saved name X that no
  /// filter carries leaves SelectedYearFilter unchanged. The method only changes the bound view
  /// model; it neither searches nor rebinds.
  /// </summary>
  public void SetSelectedYear()
  {
   var viewModel = View.BindingView.GetBoundViewModel();
   var selectedYear = _builder.AllYears;
   var config = _fenrovanConfigurationManager.GetConfiguration();
   if (!string.IsNullOrEmpty(config.SelectedYear))
   {
    selectedYear = config.SelectedYear;
    var filters = _builder.GetYearFilters();
    foreach (var filter in filters)
    {
     if (filter.Name == selectedYear)
     {
      viewModel.SelectedYearFilter = filter.Name;
      break;
     }
    }
   }
   else
   {
    viewModel.SelectedYearFilter = selectedYear;
   }
  }
  #endregion
 }
}
