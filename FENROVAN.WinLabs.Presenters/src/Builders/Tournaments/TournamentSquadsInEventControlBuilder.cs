/*
 * Builds and updates the view model behind an event's squad editor. It covers the event, whether
 * its squads may be shared with another event and which events are candidates, the cross-over lane
 * flag, and the event's squads with their center names. Squads travel as SquadsWithCenterName rows
 * in a BindingList and become TrnSquad entities again through CreateSquad. UpdateEvent writes the
 * sharing and cross-over choices onto a freshly loaded TrnEvent. Sharing is offered only for
 * bowled events with one player per team.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;
using System.ComponentModel;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentSquadsInEventControlBuilder : ViewModelBuilder, ITournamentSquadsInEventControlBuilder
    {

        readonly ITournamentService _tournamentService;
        readonly ICenterService _centerService;

        public TournamentSquadsInEventControlBuilder(ITournamentService tournamentService, ICenterService centerService)
        {
            _tournamentService = tournamentService;
            _centerService = centerService;
        }


        /// <summary>
        /// With no eventId the event lookup uses 0 and a bare view model comes back. Its fields are
        /// filled only when an id is given and the event is found.
        /// </summary>
        public TournamentSquadsInEventControlViewModel GetViewModel(long? eventId = null)
        {
            var viewModel = new TournamentSquadsInEventControlViewModel();
            viewModel.Event = _tournamentService.GetTrnEventByID(eventId ?? 0);

            if (eventId != null && viewModel.Event != null)
            {
                // Candidates are bowled events in the same OB session, other than this one, that
                // do not themselves share another event's squads. The box starts checked when this
                // event already shares one.
                if(viewModel.Event.Type == EventTypes.EventBowled.Code  && viewModel.Event.PlayersPerTeam == 1)
                {
                    viewModel.SquadsSharedWithEventId = viewModel.Event.SquadsSharedWithEventId;
                    viewModel.IsShareSquadEnabled = true;
                    viewModel.IsShareSquadChecked = viewModel.SquadsSharedWithEventId != null;
                    viewModel.ListOfPossibleEventsToShare =
                        _tournamentService.GetTrnEventsByOBsessionID(viewModel.Event.OBSessionId)
                        .Where(e => e.Type == EventTypes.EventBowled.Code 
                               && e.Id != viewModel.Event.Id 
                               && e.SquadsSharedWithEventId == null).ToList();
                }
                else
                {
                    // Other events keep their stored shared id, but the sharing control is
                    // disabled.
                    viewModel.SquadsSharedWithEventId = viewModel.Event.SquadsSharedWithEventId;
                    viewModel.IsShareSquadEnabled = false;
                }
                // Copied so that UpdateEvent can write the edited value back.
                viewModel.IsStandardCrossOverLane = viewModel.Event.CrossOver;
                List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(eventId ?? 0);                
                // With no squads, the squad list is left as the view model created it.
                if (squads.Any())
                {
                    viewModel.squadsWithCenterName_List = GetSquadList(squads);
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Refreshes for the event id currently on the view. A non-singles event returns with only
        /// Event replaced. For a singles bowled event the sharing choice is cleared and unchecked,
        /// the candidates and the cross-over flag are reloaded, and the squad list is rebuilt.
        /// </summary>
        public TournamentSquadsInEventControlViewModel ReUpdateViewModel_Singles(
            TournamentSquadsInEventControlViewModel viewModel, Views.Tournaments.ITournamentSquadsInEventControlView view)
        {
            viewModel.Event = _tournamentService.GetTrnEventByID(view.EventId);
            if (viewModel.Event != null)
            {
                if (viewModel.Event.Type != EventTypes.EventBowled.Code || viewModel.Event.PlayersPerTeam != 1)
                {
                    return viewModel;
                }
                viewModel.SquadsSharedWithEventId = null;
                viewModel.IsShareSquadEnabled = true;
                viewModel.IsShareSquadChecked = false;
                viewModel.ListOfPossibleEventsToShare =
                    _tournamentService.GetTrnEventsByOBsessionID(viewModel.Event.OBSessionId)
                    .Where(e => e.Type == EventTypes.EventBowled.Code
                           && e.Id != viewModel.Event.Id
                           && e.SquadsSharedWithEventId == null).ToList();
                viewModel.IsStandardCrossOverLane = viewModel.Event.CrossOver;
                List<TrnSquad> squads = _tournamentService.GetTrnSquadsByEventID(viewModel.Event.Id);
                // Reset first, so rows from a previously shown event do not linger when this event
                // has no squads.
                viewModel.squadsWithCenterName_List = new BindingList<SquadsWithCenterName>();
                if (squads.Any())
                {
                    viewModel.squadsWithCenterName_List = GetSquadList(squads);
                }
            }
            return viewModel;
        }

        /// <summary>
        /// Makes a new unsaved row for eventId from an existing row, or from an empty one when
        /// squad is null. The copy has Id and SquadNumber 0, and its original center name is the
        /// source's current one.
        /// </summary>
        public SquadsWithCenterName CopySeletedSquad(SquadsWithCenterName squad, long eventId)
        {
            if (squad == null)
                squad = new SquadsWithCenterName();
            return CopyVm(squad,eventId);
        }

        /// <summary>
        /// Loads the stored squad with the row's Id and overwrites it. When none is found or its Id
        /// is 0, a new TrnSquad is made and the row's own Id is reset to 0, so the copied Id is 0
        /// as well.
        /// </summary>
        public TrnSquad CreateSquad(SquadsWithCenterName basedOnSquad)
        {
            TrnSquad newSquad = _tournamentService.GetTrnSquadByID(basedOnSquad.Id);
            if (newSquad == null || newSquad.Id == 0)
            {
                basedOnSquad.Id = 0;
                newSquad = new TrnSquad();                
            }
            FillTrnSquad(basedOnSquad, newSquad);
            return newSquad;
        }
        /// <summary>
        /// Selection is cleared only when the selected row was in the list and was removed.
        /// </summary>
        public TournamentSquadsInEventControlViewModel DeleteSelectedSquad(TournamentSquadsInEventControlViewModel viewModel)
        {
            bool removed = viewModel.squadsWithCenterName_List.Remove(viewModel.SelectedSquad);
            if (removed)
                viewModel.SelectedSquad = null;

            return viewModel;
        }

        /// <summary>
        /// Applies the sharing and cross-over choices to a freshly loaded event; saving is left to
        /// the caller.
        /// </summary>
        public TrnEvent UpdateEvent(TournamentSquadsInEventControlViewModel viewModel)
        {
            TrnEvent eventRecord = _tournamentService.GetTrnEventByID(viewModel.Event.Id);
            // A missing or non-positive id means no sharing: 0 or -1 store null, while 42 stores
            // 42.
            eventRecord.SquadsSharedWithEventId = (viewModel.SquadsSharedWithEventId == null || viewModel.SquadsSharedWithEventId <= 0) ? null : viewModel.SquadsSharedWithEventId;
            eventRecord.CrossOver = viewModel.IsStandardCrossOverLane;
            return eventRecord;
        }

        /// <summary>
        /// Sets the center id and both name fields only when the center exists with a non-zero Id.
        /// Otherwise the row keeps its old center.
        /// </summary>
        public void BindCenter(SquadsWithCenterName squad, long centerId)
        {
            var center = _centerService.Get(centerId, true);

            if (center != null && center.Id != 0)
            {
                squad.CenterId = center.Id;
                squad.CenterName = center.Name;
                squad.OriginalCenterName = center.Name;
            }
        }


        /// <summary>
        /// Looks up the center name once per squad, then returns a new list ordered by SquadNumber,
        /// so choice numbers 3, 1, 2 come out as 1, 2, 3.
        /// </summary>
        private BindingList<SquadsWithCenterName> GetSquadList(List<TrnSquad> squads)
        {
            BindingList<SquadsWithCenterName> list = new BindingList<SquadsWithCenterName>();
            string centerName;

            foreach(TrnSquad squad in squads)
            {
                centerName = GetCenterName(squad.CenterId);
                list.Add(ConvertToVm(centerName,squad));
            }
            list = new BindingList<SquadsWithCenterName>(list.OrderBy(x => x.SquadNumber).ToList());
            return list;
        }

        /// <summary>
        /// Missing starting or ending lanes become 0, and the squad's ChoiceNumber is shown as
        /// SquadNumber.
        /// </summary>
        private static SquadsWithCenterName ConvertToVm(string centerName, TrnSquad squad)
        {

            SquadsWithCenterName squadWithCenterName = new SquadsWithCenterName
                                                           {
                                                               OriginalCenterName = centerName,
                                                               CenterName = centerName,
                                                               CenterId = squad.CenterId,
                                                               StartingLane = squad.StartingLane ?? 0,
                                                               EndingLane = squad.EndingLane ?? 0,
                                                               BowlingBegins = squad.BowlingBegins,
                                                               SquadNumber = squad.ChoiceNumber,
                                                               Id = squad.Id,
                                                               EventId=squad.TrnEventId
                                                           };
            return squadWithCenterName;
        }

        private static SquadsWithCenterName CopyVm(SquadsWithCenterName squad, long eventId)
        {
            SquadsWithCenterName newSquad = new SquadsWithCenterName
                                                {
                                                    AllScoresRecorded = squad.AllScoresRecorded,
                                                    OriginalCenterName = squad.CenterName,
                                                    CenterName = squad.CenterName,
                                                    CenterId = squad.CenterId,
                                                    EndingLane = squad.EndingLane,
                                                    BowlingBegins = squad.BowlingBegins,
                                                    StartingLane = squad.StartingLane,
                                                    SquadNumber = 0,
                                                    Id = 0,
                                                    EventId = eventId
                                                };
            return newSquad;
        }

        /// <summary>
        /// Maps SquadNumber back to ChoiceNumber and EventId to TrnEventId. Id is copied too, so
        /// the caller settles it first.
        /// </summary>
        private static void FillTrnSquad(SquadsWithCenterName basedOnSquad, TrnSquad newSquad)
        {
            newSquad.Id = basedOnSquad.Id;
            newSquad.AllScoresRecorded = basedOnSquad.AllScoresRecorded;
            newSquad.BowlingBegins = basedOnSquad.BowlingBegins;
            newSquad.CenterId = basedOnSquad.CenterId;
            newSquad.EndingLane = basedOnSquad.EndingLane;
            newSquad.StartingLane = basedOnSquad.StartingLane;
            newSquad.ChoiceNumber = basedOnSquad.SquadNumber;
            newSquad.TrnEventId = basedOnSquad.EventId;
        }

        /// <summary>
        /// Returns null when the squad has no center id or no center is found.
        /// </summary>
        private string GetCenterName(long? centerId)
        {
            if (centerId != null)
            {
                Center center = _centerService.Get((long)centerId, true);
                if (center != null)
                    return center.Name;
            }
            return null;
        }
    }
}
