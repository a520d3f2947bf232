/*
 * Builds and updates the view model for a tournament auto-assign-lanes dialog. For a given
 * session, GetViewModel loads its events and their squads, formats one display entry per squad,
 * and preselects the requested squad with default options. The Update methods copy the state of
 * each radio-button group from the view onto the view model and set the matching assign-lanes
 * code. Each Update method changes the passed view model in place and returns that same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    public class TournamentAutoAssignLanesBuilder : ITournamentAutoAssignLanesBuilder 
    {
        private readonly ICenterService _centerService;
        private readonly ITournamentService _tournamentService;
        private readonly IBowlerAverageService _bowlerAverageService;

        public TournamentAutoAssignLanesBuilder(ICenterService centerService, ITournamentService tournamentService, IBowlerAverageService bowlerAverageService)
        {
            _centerService = centerService;
            _tournamentService = tournamentService;
            _bowlerAverageService = bowlerAverageService;
        }

        public TournamentAutoAssignLanesViewModel GetViewModel(long? sessionId = null, long? selectedSquadId = null)
        {
            var viewModel = new TournamentAutoAssignLanesViewModel();
            
            // Without a session id, the view model comes back with no events, squads or default
            // options set.
            if (sessionId != null)
            {
                viewModel.SelectedSessionId = sessionId ?? 0;

                viewModel.trnEvents = _tournamentService.GetTrnEventsByOBsessionID(viewModel.SelectedSessionId);
                foreach (TrnEvent e in viewModel.trnEvents)
                {
                    var squadList = _tournamentService.GetTrnSquadsByEventID(e.Id);
                    // Squads from every event of the session are collected into one list, in event
                    // order.
                    viewModel.trnSquads.AddRange(_tournamentService.GetTrnSquadsByEventID(e.Id));
                }

                viewModel.EventsAndSquads = GetEventAndSquadList(viewModel.trnSquads);
                // A null selectedSquadId becomes 0 here; when no squad matches, SelectedEventSquad
                // is left null.
                viewModel.SelectedEventSquad = viewModel.EventsAndSquads.FirstOrDefault(x => x.SquadId == selectedSquadId.GetValueOrDefault());
                viewModel.IsOneSquad = true;
                viewModel.AllSquadsBowlingFrom = DateTime.Now;
                viewModel.IsFromCenterLane = true;
                viewModel.IsFirstEntries = true;
                viewModel.IsLowNumbered = true;
                // The three flags above were all just set true, so this block always produces "A"
                // for AssignMethod, AssignBy and StartWith.
                if (viewModel.IsFromCenterLane)
                    viewModel.AssignMethod = "A";
                else
                    viewModel.AssignMethod = "B";
                if (viewModel.IsFirstEntries)
                    viewModel.AssignBy = "A";
                else
                    viewModel.AssignBy = "B";
                if (viewModel.IsLowNumbered)
                    viewModel.StartWith = "A";
                else
                    viewModel.StartWith = "B";
            }          

            return viewModel;
        }

        private List<EventSquad> GetEventAndSquadList(List<TrnSquad> squadList)
        {
            List<EventSquad> lstEvent = new List<EventSquad>();
            int loopCounter = 0;
            foreach (TrnSquad ts in squadList)
            {
                loopCounter++;
                // One event lookup and one center lookup are made for each squad.
                TrnEvent trnEvent = _tournamentService.GetTrnEventByID(ts.TrnEventId);
                string eventName = "", centerName = "";
                short? playersPerTeam = null;
                // A missing event leaves the name empty and PlayersPerTeam at 0; a missing center
                // leaves the center name empty, and a squad without a CenterId is looked up with
                // 0.
                if (trnEvent != null) 
                { 
                    eventName = trnEvent.Name;
                    playersPerTeam = trnEvent.PlayersPerTeam;
                }
                Center center = _centerService.Get(ts.CenterId ?? 0, true);
                if (center != null) { centerName = center.Name; }
                // Example: event "Singles", ChoiceNumber 2 and center "Main" give "Singles Event,
                // Squad 2  ", then the start time in MMM dd yy HH:mm form, then " at Main"; a null
                // BowlingBegins formats DateTime's default value.
                lstEvent.Add(new EventSquad { EventId = ts.TrnEventId, PlayersPerTeam = playersPerTeam ?? 0, SquadId = ts.Id, Name = eventName + " Event, Squad " + ts.ChoiceNumber + "  " + ts.BowlingBegins.GetValueOrDefault().ToString("MMM dd yy HH:mm") + " at " + centerName });
            }
            return lstEvent;
        }

    public TournamentAutoAssignLanesViewModel UpdateAssignLanesProperties (TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View)
        {
            // Makes the three scope options mutually exclusive, with priority to one squad, then
            // all squads bowling; if neither is set on the view, all squads is chosen.
            if (View.IsOneSquad)
            {
                viewModel.IsOneSquad = true;
                viewModel.IsAllSquadsBowling = false;
                viewModel.IsAllSquads = false;
            }
            else if(View.IsAllSquadsBowling)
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
            return viewModel;
        }

        public TournamentAutoAssignLanesViewModel UpdateAssignMethod(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View)
        {
            // Center-out and low-to-high are the two lane methods, and IsLowLane is kept as the
            // inverse of IsFromCenterLane.
            if (View.IsFromCenterLane)
            {
                viewModel.IsFromCenterLane = true;
                viewModel.IsLowLane = false;
                viewModel.AssignMethod = AssignLanesMethod.CenterOut.Code;
            }
            else
            {
                viewModel.IsFromCenterLane = false;
                viewModel.IsLowLane = true;
                viewModel.AssignMethod = AssignLanesMethod.LowToHigh.Code;
            }
            return viewModel;
        }

        public TournamentAutoAssignLanesViewModel UpdateAssignBestLanesTo(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View)
        {
            // First entries sorts by date received, otherwise by entering average.
            if (View.IsFirstEntries)
            {
                viewModel.IsFirstEntries = true;
                viewModel.IsHighAverage = false;
                viewModel.AssignBy = AssignLanesSortedBy.DateReceived.Code;
            }
            else
            {
                viewModel.IsFirstEntries = false;
                viewModel.IsHighAverage = true;
                viewModel.AssignBy = AssignLanesSortedBy.EnteringAverage.Code;
            }
            return viewModel;
        }

        public TournamentAutoAssignLanesViewModel UpdateFillAllLanesOn(TournamentAutoAssignLanesViewModel viewModel, ITournamentAutoAssignLanesView View)
        {
            // A low-numbered start maps to StartingLow, otherwise StartingHigh, and the two flags
            // stay opposite.
            if (View.IsLowNumbered)
            {
                viewModel.IsLowNumbered = true;
                viewModel.IsHighNumbered = false;
                viewModel.StartWith = AssignLanesStartingPosition.StartingLow.Code;
            }
            else
            {
                viewModel.IsLowNumbered = false;
                viewModel.IsHighNumbered = true;
                viewModel.StartWith = AssignLanesStartingPosition.StartingHigh.Code;
            }
            return viewModel;
        }
    }
}
