/*
 * Edits one bowler average record for a person and league. The builder loads it from the view's
 * AverageId, PersonId and LeagueId, and turns the view model back into an average for the average
 * service. After a successful save, ItemSaved receives the average with its Average value as text,
 * and the dialog closes. SelectLeague opens a league picker for the same person, and the builder
 * applies the chosen session to the view model.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
 public class BowlerAverageHistoryDetailPresenter : SavingPresenter<BowlerAverageHistoryDetailViewModel>
 {
  private readonly IBowlerAverageHistoryDetailBuilder _builder;
  private readonly Func<ILeagueSelectionView> _searchView;
  private readonly IBowlerAverageService _service;

  public BowlerAverageHistoryDetailPresenter(IBowlerAverageHistoryDetailBuilder builder, Func<ILeagueSelectionView> searchView, IBowlerAverageService service)
  {
   _builder = builder;
   _searchView = searchView;
   _service = service;
  }

  public IBowlerAverageHistoryDetailView View { get; set; }

  protected override BowlerAverageHistoryDetailViewModel GetViewModelBindings()
  {
   return _builder.GetViewModel(View.AverageId, View.PersonId, View.LeagueId);
  }

  protected override IBindingValidatingView<BowlerAverageHistoryDetailViewModel> GetView()
  {
   return View;
  }

  /// <summary>
  /// A failed response is returned without raising ItemSaved or closing, so the dialog stays open.
  /// </summary>
  protected override FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse SaveViewModel(BowlerAverageHistoryDetailViewModel viewModel)
  {
   var bowlerAverage = _builder.GetAverage(viewModel);
   var response = _service.Save(bowlerAverage);
   if (response.IsSuccessful)
   {
    if (View.ItemSaved != null)
    {
     View.ItemSaved(this, new IdNameEventArgs(bowlerAverage, bowlerAverage.Average.ToString()));
    }
    View.Close();
   }
   return response;
  }

  /// <summary>
  /// The picker is scoped to the view model's PersonId and is disposed once its modal dialog
  /// closes.
  /// </summary>
  public void SelectLeague()
  {
   var viewModel = View.BindingView.GetBoundViewModel();
   using (var selectView = _searchView())
   {
    selectView.PersonId = viewModel.PersonId;
    // Each press of the picker's select button calls SetLeague with that session, acting on the
    // view model read before the picker opened.
    selectView.LeagueSelectButton += delegate(object sender, CenterIdSessionIdEventArg arg)
    {
     _builder.SetLeague(viewModel, arg.SessionId);
    };
    selectView.ShowDialog(View);
   }
  }
 }
}
