  /*
   * Builds the average-history list for one person. GetViewModel stores the ids and formats the
   * title. Search loads all of the person's averages, sorts them, and wraps each one in a row that
   * carries the result of a deletion check. It then selects the last row. Search reads only
   * PersonId, so LeagueId is just carried on the model.
   */
  using System;
  using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Bowler.Average;
using FENROVAN.WinLabs.Presenters.ViewModels;
  using FENROVAN.WinLABS.Business;
  using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
  using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
  using FENROVAN.WinLABS.Common;
  using FENROVAN.WinLABS.Entities;

  namespace FENROVAN.WinLabs.Presenters.Builders
  {
    public class BowlerAverageHistorySearchBuilder : ViewModelBuilder, IBowlerAverageHistorySearchBuilder
    {
      private readonly IBowlerAverageService _bowlerAverageService;
      private readonly IBowlerAverageValidationService _bowlerAverageValidationService;
      private readonly IPersonService _personService;

      public BowlerAverageHistorySearchBuilder(IBowlerAverageService bowlerAverageService, IPersonService personService, IBowlerAverageValidationService bowlerAverageValidationService)
      {
        _bowlerAverageService = bowlerAverageService;
        _personService = personService;
        _bowlerAverageValidationService = bowlerAverageValidationService;
      }

      public BowlerAverageHistorySearchViewModel GetViewModel(long personId, long? leagueId, string titlePreText)
      {
        var viewModel = new BowlerAverageHistorySearchViewModel { PersonId = personId, LeagueId = leagueId };

        var person = _personService.Get(personId, true);
        if (person != null)
        {
          // titlePreText is used as a format string, with {0} replaced by the person's full name.
          // No title is set when the person is not found.
          viewModel.Title = string.Format(titlePreText, person.FullName);
        }

        return viewModel;
      }

      public BowlerAverageHistorySearchViewModel Search(BowlerAverageHistorySearchViewModel viewModel)
      {
        var averages = _bowlerAverageService.GetByPersonId(viewModel.PersonId);
        // Rows sort by bowling year ascending, then season descending, then average descending.
        // For example, two averages with the same year and season, of 150 and 170, are listed as
        // 170 then 150.
        averages = averages.OrderBy(x => x.BowlingYear).ThenByDescending(x => x.Season).ThenByDescending(x => x.Average).ToList();

        var histories = averages.Select(Convert);
        viewModel.BowlerAverageHistories = new SortableBindingList<AverageHistoryRowViewModel>(histories);
        viewModel.ResultsCount = GetResultsCount("Average", viewModel.BowlerAverageHistories.Count);
        // The last row is from the latest bowling year, with the lowest average in its final
        // season group. When there are no averages, LastOrDefault leaves the selection null.
        viewModel.SelectedAverage = viewModel.BowlerAverageHistories.LastOrDefault();

        return viewModel;
      }

      private AverageHistoryRowViewModel Convert(BowlerAverage average)
      {
        // Deletion is validated once for each row while the list is built, and the row receives
        // the boolean IsSuccessful from that response.
        var response = _bowlerAverageValidationService.ValidateDeletion(average);

        return new AverageHistoryRowViewModel(average, response.IsSuccessful);
      }
    }
  }
