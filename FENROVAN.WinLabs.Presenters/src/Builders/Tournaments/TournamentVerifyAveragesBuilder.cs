/*
 * Prepares the tournament verify-averages screen. Given a session, it collects the session's
 * events and their squads, labels each squad for the picker, and sets the screen defaults of one
 * squad and skipped averages. Two further methods copy the view's radio choices into the model and
 * re-select the squad after the id changes; both change and return the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
  public class TournamentVerifyAveragesBuilder : ITournamentVerifyAveragesBuilder
  {
    private readonly ICenterService _centerService;
    private readonly ITournamentService _tournamentService;
    private readonly IBowlerAverageService _bowlerAverageService;
    public TournamentVerifyAveragesBuilder(
      ICenterService centerService,
      ITournamentService tournamentService,
      IBowlerAverageService bowlerAverageService)
    {
      _centerService = centerService;
      _tournamentService = tournamentService;
      _bowlerAverageService = bowlerAverageService;
    }
    public TournamentVerifyAveragesViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null)
    {
      var result = new TournamentVerifyAveragesViewModel();
      // With no session the model is returned with all defaults, so no events or squads are
      // loaded.
      if (sessionId.HasValue)
      {
        result.SelectedSessionId = sessionId.Value;
        result.trnEvents = _tournamentService.GetTrnEventsByOBsessionID(sessionId.Value);
        foreach (TrnEvent item in result.trnEvents)
        {
          // Appends each event's squads in event order, so the picker lists squads grouped by
          // event.
          result.trnSquads.AddRange(_tournamentService.GetTrnSquadsByEventID(item.Id));
        }
        result.EventsAndSquads = GetEventAndSquadList(result.trnSquads);
        // A null selectedSquadId is matched as 0, so no squad is selected unless a squad has id 0;
        // SelectedSquadId then falls back to 0.
        result.SelectedEventSquad = result.EventsAndSquads.FirstOrDefault(x => x.SquadId == selectedSquadId.GetValueOrDefault());
        result.SelectedSquadId = result.SelectedEventSquad != null ? result.SelectedEventSquad.SquadId : 0;
        result.IsOneSquad = true;
        result.SkipAverages = true;
        result.AllSquadsBowlingFrom = DateTime.Now;
      }
      return result;
    }
    /// <summary>
    /// Makes one event lookup and one center lookup for each squad. A missing event leaves the name
    /// empty and PlayersPerTeam at 0, and a missing center leaves the center name empty.
    /// </summary>
    private List<EventSquad> GetEventAndSquadList(List<TrnSquad> squadList)
    {
      var eventAndSquadList = new List<EventSquad>();
      var counter = 0;
      foreach (TrnSquad t in squadList)
      {
        counter++;
        TrnEvent evt = _tournamentService.GetTrnEventByID(t.TrnEventId);
        var evtName = "";
        var centerName = "";
        short? playersPerTeam = null;
        if (evt != null)
        {
          evtName = evt.Name;
          playersPerTeam = evt.PlayersPerTeam;
        }
        Center center = _centerService.Get(t.CenterId.GetValueOrDefault(), true);
        if (center != null)
        {
          centerName = center.Name;
        }
        eventAndSquadList.Add(new EventSquad
              {
                EventId = t.TrnEventId,
                PlayersPerTeam = playersPerTeam.GetValueOrDefault(),
                SquadId = t.Id,
                Name = (string.Concat(evtName, " Event, Squad ", t.ChoiceNumber, "  ", t.BowlingBegins.GetValueOrDefault().ToString("MMM dd yy HH:mm"), " at ", centerName))
              });
      }
      return eventAndSquadList;
    }
    public TournamentVerifyAveragesViewModel UpdateVerifyAveragesProperties(TournamentVerifyAveragesViewModel viewModel, ITournamentVerifyAveragesView View)
    {
      // Exactly one scope flag ends up true. IsOneSquad wins over IsAllSquadsBowling, and when
      // neither is checked the scope is all squads.
      if (View.IsOneSquad)
      {
        viewModel.IsOneSquad = true;
        viewModel.IsAllSquadsBowling = false;
        viewModel.IsAllSquads = false;
      }
      else if (View.IsAllSquadsBowling)
      {
        viewModel.IsOneSquad = false;
        viewModel.IsAllSquadsBowling = true;
        viewModel.IsAllSquads = false;
      }
      else
      {
        viewModel.IsOneSquad = false;
        viewModel.IsAllSquadsBowling = false;
        viewModel.IsAllSquads = true;
      }
      // SkipAverages and ReverifyAverages are always set as opposites.
      if (View.SkipAverage)
      {
        viewModel.SkipAverages = true;
        viewModel.ReverifyAverages = false;
      }
      else
      {
        viewModel.ReverifyAverages = true;
        viewModel.SkipAverages = false;
      }
      return viewModel;
    }
    public TournamentVerifyAveragesViewModel UpdateEventsAndSquads(TournamentVerifyAveragesViewModel viewModel)
    {
      // Call this after SelectedSquadId changes; an id with no matching squad leaves the selection
      // null.
      viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);
      return viewModel;
    }
  }
}
