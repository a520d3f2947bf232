/*
 * Drives an association search screen whose lookups run through the sync service's
 * StartBackground, with the result handled in WorkerCompleted. GetViewModelBindings builds the
 * view model and starts a search with an empty term. The public Search overloads read the bound
 * view model and pass it to the private Search, which merges overlapping requests. While a search
 * runs, a new request only records its term and marks the running search stale. When a stale
 * search completes, it reruns with the latest term. The first accepted result selects the row for
 * the local association and moves it to the top of the list.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters
{
 public class AssociationSearchPresenter : BindingBasePresenter<AssociationSearchViewModel>, ISearchable
 {
  private readonly IAssociationSearchBuilder _builder;
  private readonly IWinFormSyncService _syncService;
  private readonly Func<IAssociationDetailsView> _associationDetailsViewFactory;
  private readonly ILocalAssociationService _localAssociationService;

  public AssociationSearchPresenter(IAssociationSearchBuilder builder, IWinFormSyncService syncService,
   Func<IAssociationDetailsView> associationDetailsViewFactory, ILocalAssociationService localAssociationService)
  {
   _builder = builder;
   _syncService = syncService;
   _associationDetailsViewFactory = associationDetailsViewFactory;
   _localAssociationService = localAssociationService;
  }

  public IAssociationSearchView View { get; set; }

  /// <summary>
  /// Starts the first search with an empty term. Its first accepted result also selects the current
  /// local association through SelectCurrent.
  /// </summary>
  protected override AssociationSearchViewModel GetViewModelBindings()
  {
   var viewModel = _builder.GetViewModel();
   Search(viewModel, "");
   return viewModel;
  }

  protected override IBindingValidatingView<AssociationSearchViewModel> GetView()
  {
   return View;
  }

    #region "Methods"
  /// <summary>
  /// Reruns the search with the term already bound in the view model.
  /// </summary>
  public void Search() //Need this because events can't send down a string.
  {
   var viewModel = View.BindingView.GetBoundViewModel();
   Search(viewModel, viewModel.SearchTerm);
  }

  public void Search(String searchString) //Need this because events can't send down a string.
  {
   var viewModel = View.BindingView.GetBoundViewModel();
   Search(viewModel, searchString);
  }

  /// <summary>
  /// _initialSearchDone limits the select-and-scroll step to the first accepted result. _searching
  /// is true while a background search is in flight. _searchIsValid is cleared when a request
  /// arrives during a search, so that search's result is discarded. _latestSearchString holds the
  /// term the retry uses.
  /// </summary>
  private bool _initialSearchDone;
  private volatile bool _searching;
  private volatile bool _searchIsValid;
  private string _latestSearchString;
  /// <summary>
  /// Example: a search for "a" starts, then "ab" and "abc" arrive while it runs. Each of those only
  /// stores its term and clears _searchIsValid. When "a" completes, its result is dropped and
  /// Search runs again with "abc", so "ab" is never searched.
  /// </summary>
  private void Search(AssociationSearchViewModel viewModel, string searchString)
  {
   _latestSearchString = searchString;
   if (_searching)
   {
    _searchIsValid = false;
    return;
   }
   // The flags are set before the background work starts, so a second request sees the search.
   _searching = true;
   _searchIsValid = true;
   _syncService.StartBackground(() =>
   {
    try
    {
     var result = _builder.Search(searchString);
     return result;
    }
    finally
    {
     // The finally block clears the flag even if the builder throws. Otherwise every later request
     // would only mark a search stale and return.
     _searching = false;
    }
   }).WorkerCompleted(result =>
   {
    // The panel is re-enabled on every completion, including discarded ones.
    View.PanelEnabled = true;
    // A null result from a valid search leaves the current list as it is and does not retry.
    if (_searchIsValid && result != null)
    {
     viewModel.Associations = result;
     if (!_initialSearchDone)
     {
      _initialSearchDone = true;
      SelectCurrent(viewModel, result);
      View.MakeSelectionTopOfList();
     }
    }
    else if (!_searchIsValid)
    {
     // A discarded result retries with the most recently requested term.
     Search(viewModel, _latestSearchString);
    }
   });
  }

  /// <summary>
  /// Shows the detail dialog for the selected association's Id. The dialog view is disposed once
  /// the modal dialog closes.
  /// </summary>
  public void OpenAssociationDetail()
  {
   using (var view = _associationDetailsViewFactory())
   {
    var viewModel = View.BindingView.GetBoundViewModel();
    var selectedAssociation = viewModel.SelectedAssociation;
    view.Id = selectedAssociation.Id;

    view.ShowDialog();
   }
  }

  /// <summary>
  /// Sends the selected association and its local name to ItemSelected subscribers. It returns
  /// quietly when there is no subscriber or no selection.
  /// </summary>
  public void AssociationSelected()
  {
   var updateEvent = View.ItemSelected;
   if (updateEvent == null)
   {
    return;
   }
   var viewModel = View.BindingView.GetBoundViewModel();

   var associationViewModel = viewModel.SelectedAssociation;
   if (associationViewModel == null)
   {
    return;
   }

   updateEvent(this, new IdNameEventArgs(associationViewModel.Association, associationViewModel.LocalAssociationName));
  }

  public void ImportAssociation(IAssociationImportData associationImportData)
  {
   associationImportData.ShowDialog();
  }

  /// <summary>
  /// Picks the row whose LocalAssociationNo equals the local association's FENROVANAssociationNo.
  /// If nothing matches, FirstOrDefault sets SelectedAssociation to null.
  /// </summary>
  private void SelectCurrent(AssociationSearchViewModel viewModel, 
   SortableBindingList<AssociationSearchDataViewModel> result)
  {
   var association = _localAssociationService.GetAssociation();
   viewModel.SelectedAssociation =
    result.FirstOrDefault(a => a.LocalAssociationNo == association.FENROVANAssociationNo);
  } 
    #endregion
 }
}
