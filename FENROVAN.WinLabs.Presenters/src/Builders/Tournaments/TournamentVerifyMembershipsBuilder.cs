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
  /// <summary>
  /// The verify-memberships screen's model, made as the verify-averages screen's is: the session's
  /// events and squads, one squad and skip memberships by default.
  /// </summary>
  public class TournamentVerifyMembershipsBuilder : ITournamentVerifyMembershipsBuilder
  {
    private readonly ITournamentVerifyAveragesBuilder _averagesBuilder;
    public TournamentVerifyMembershipsBuilder(ITournamentVerifyAveragesBuilder averagesBuilder)
    {
      _averagesBuilder = averagesBuilder;
    }
    /// <summary>
    /// With no session the model comes back empty, with no events, squads or selection. With a
    /// session the events, squads and selection load as the verify-averages screen loads them,
    /// and the default options are one squad and skip memberships.
    /// </summary>
    public TournamentVerifyMembershipsViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null)
    {
      var result = new TournamentVerifyMembershipsViewModel();
      if (sessionId.HasValue)
      {
        var loaded = _averagesBuilder.GetViewModel(sessionId, selectedSquadId);
        result.SelectedSessionId = loaded.SelectedSessionId;
        result.trnEvents = loaded.trnEvents;
        result.trnSquads = loaded.trnSquads;
        result.EventsAndSquads = loaded.EventsAndSquads;
        result.SelectedEventSquad = loaded.SelectedEventSquad;
        result.SelectedSquadId = loaded.SelectedSquadId;
        result.IsOneSquad = true;
        result.SkipMemberships = true;
        result.AllSquadsBowlingFrom = loaded.AllSquadsBowlingFrom;
      }
      return result;
    }
    /// <summary>
    /// Copies the radio choices from the view so exactly one squad scope and one membership mode is
    /// true. One squad wins over all-squads-bowling, and all squads is the fallback.
    /// </summary>
    public TournamentVerifyMembershipsViewModel UpdateVerifyMembershipsProperties(TournamentVerifyMembershipsViewModel viewModel, ITournamentVerifyMembershipsView View)
    {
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
      if (View.SkipMembership)
      {
        viewModel.SkipMemberships = true;
        viewModel.ReverifyMemberships = false;
      }
      else
      {
        viewModel.ReverifyMemberships = true;
        viewModel.SkipMemberships = false;
      }
      return viewModel;
    }
    /// <summary>
    /// Re-resolves the selection after SelectedSquadId changes. An id with no match leaves
    /// SelectedEventSquad null.
    /// </summary>
    public TournamentVerifyMembershipsViewModel UpdateEventsAndSquads(TournamentVerifyMembershipsViewModel viewModel)
    {
      viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == viewModel.SelectedSquadId);
      return viewModel;
    }
  }
}
