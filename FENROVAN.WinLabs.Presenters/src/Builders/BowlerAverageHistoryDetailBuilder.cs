/*
 * Builds the view model for viewing or creating one bowler average, and copies the user's edits
 * back into an entity. GetViewModel puts the person's name in the title and adds three hand
 * choices. For an existing average it fills the fields from the stored record and sets the
 * read-only flag from the validation service. For a new one it creates a BowlerAverage for the
 * person and, if a league id is given, fills it through SetLeague. GetAverage writes into the
 * BowlerAverage that GetViewModel stored on the model, so it relies on that object having been
 * set.
 */
using FENROVAN.WinLabs.Presenters.ViewModels;
  using FENROVAN.WinLABS.Business;
  using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
  using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
  using FENROVAN.WinLABS.Entities;

  namespace FENROVAN.WinLabs.Presenters.Builders
  {
    public class BowlerAverageHistoryDetailBuilder : ViewModelBuilder, IBowlerAverageHistoryDetailBuilder
    {
      private readonly IBowlerAverageService _averageService;
      private readonly IBowlerAverageValidationService _bowlerAverageValidationService;
      private readonly IPersonService _personService;
      private readonly ILeagueService _leagueService;

      public BowlerAverageHistoryDetailBuilder(IBowlerAverageService averageService, IPersonService personService, ILeagueService leagueService, IBowlerAverageValidationService bowlerAverageValidationService)
      {
        _averageService = averageService;
        _personService = personService;
        _leagueService = leagueService;
        _bowlerAverageValidationService = bowlerAverageValidationService;
      }

      public BowlerAverageHistoryDetailViewModel GetViewModel(long averageId, long personId, long? leagueId)
      {
        var viewModel = new BowlerAverageHistoryDetailViewModel();

        // Person
        var person = _personService.Get(personId, true);
        // When the person lookup returns null the title is left unset, but the rest of the model
        // is still built.
        if (person != null)
        {
          viewModel.Title = string.Format("Average History for {0}", person.FullName);
        }

        // Set LeagueId for viewModel
        viewModel.LeagueId = leagueId;
        viewModel.PersonId = personId;

        // Load valid system hand types
        viewModel.HandTypes.Add(new SimpleLookup(HandChoices.None.Code, HandChoices.None.Code));
        // The None entry uses its Code as both display text and value, while Right and Left
        // display their Name.
        viewModel.HandTypes.Add(new SimpleLookup(HandChoices.Right.Name, HandChoices.Right.Code));
        viewModel.HandTypes.Add(new SimpleLookup(HandChoices.Left.Name, HandChoices.Left.Code));

        // Retrieve the average based on the averageId
        if (averageId != EntityBase.NewId)
        {
          // Any id other than EntityBase.NewId is taken as an existing average. Its league comes
          // from the average's OBSessionId, not from the leagueId argument, which only fills
          // viewModel.LeagueId.
          var average = _averageService.Get(averageId, true);

          viewModel.AverageId = average.Id;
          viewModel.BowlerAverage = average;
          viewModel.IsHistorical = average.IsHistorical;

          // Get league (if exists)
          League league = null;
          // If the average has no session, league stays null and AllowsUpdates is called with a
          // null league.
          if (average.OBSessionId != null)
          {
            league = _leagueService.Get(average.OBSessionId.Value, true);
          }

          // Only allow modification if updates are allowed for the average
          // and its league
          var hasPermission = _bowlerAverageValidationService.AllowsUpdates(average, league);
          viewModel.IsReadOnly = !hasPermission;

          // A missing Pins value is shown as 0.
          viewModel.Pins = average.Pins ?? 0;
          viewModel.Games = average.Games;
          viewModel.Average = average.Average;
          viewModel.SelectedHand = average.Hand;

          viewModel.OBSessionName = average.OBSessionName;
          viewModel.OBSessionSanctionNo = average.OBSessionSanctionNo;
          viewModel.BowlingYear = average.CombinedBowlingYears;
          // Season and GameFormat display names are looked up directly from the codes stored on
          // the average.
          viewModel.Season = Choice.Get<LeagueSeasons>(average.Season).Name;
          viewModel.GameFormat = GameFormat.Get(average.GameFormat).Name;
          viewModel.Void = average.IsVoided;
          viewModel.VoidedBy = average.VoidedBy;
          viewModel.Reason = average.Reason;
        }
        else
        {
          // Create empty average
          viewModel.BowlerAverage = new BowlerAverage();
          viewModel.BowlerAverage.PersonId = personId;

          // Set League based on leagueId, if provided
          if (leagueId != null)
          {
            // For a new average the league's details are copied onto both the view model and the
            // new BowlerAverage. Without a leagueId, IsReadOnly keeps the view model's default
            // value.
            SetLeague(viewModel, leagueId);

            // Only allow modification if updates are allowed for the league
            var hasPermission = _bowlerAverageValidationService.AllowsUpdates(viewModel.League);
            // No stored average exists yet, so permission is checked against the league alone.
            viewModel.IsReadOnly = !hasPermission;
          }
        }

        return viewModel;
      }

      /// <summary>
      /// Copies a league's display fields onto the view model. Season and GameFormat names are set
      /// only when the league has a non-empty code; otherwise they keep their earlier values.
      /// </summary>
      private void SetLeagueOnViewModel(BowlerAverageHistoryDetailViewModel viewModel, League league)
      {
        viewModel.LeagueId = league.Id;
        viewModel.League = league;
        viewModel.OBSessionName = league.Name;
        viewModel.OBSessionSanctionNo = league.SanctionNo;
        viewModel.BowlingYear = league.CombinedBowlingYears;

        if (!string.IsNullOrEmpty(league.Season))
        {
          viewModel.Season = Choice.Get<LeagueSeasons>(league.Season).Name;
        }

        if (!string.IsNullOrEmpty(league.GameFormat))
        {
          viewModel.GameFormat = GameFormat.Get(league.GameFormat).Name;
        }
      }

      /// <summary>
      /// A null leagueId leaves the model unchanged. Otherwise it writes into
      /// viewModel.BowlerAverage, so that object must already exist.
      /// </summary>
      public void SetLeague(BowlerAverageHistoryDetailViewModel viewModel, long? leagueId)
      {
        if (leagueId != null)
        {
          var session = _leagueService.Get(leagueId.Value, true);

          SetLeagueOnViewModel(viewModel, session);

          viewModel.BowlerAverage.OBSessionId = leagueId;
          viewModel.BowlerAverage.OBSessionName = session.Name;
          viewModel.BowlerAverage.OBSessionSanctionNo = session.SanctionNo;
          // The entity stores the league's BowlingYear, while the view shows CombinedBowlingYears.
          viewModel.BowlerAverage.BowlingYear = session.BowlingYear;
          viewModel.BowlerAverage.Season = session.Season;
          viewModel.BowlerAverage.GameFormat = session.GameFormat;
        }
      }

      /// <summary>
      /// Returns the same BowlerAverage instance the view model holds, after copying in only the
      /// editable fields. Session, year, season and format values stay as GetViewModel or SetLeague
      /// set them.
      /// </summary>
      public BowlerAverage GetAverage(BowlerAverageHistoryDetailViewModel viewModel)
      {
        var average = viewModel.BowlerAverage;

        average.VoidedBy = viewModel.VoidedBy;
        average.IsVoided = viewModel.Void;
        average.Reason = viewModel.Reason;
        average.Pins = viewModel.Pins;
        average.Games = viewModel.Games;
        average.Average = viewModel.Average;
        average.Hand = viewModel.SelectedHand;

        return average;
      }
    }
  }
