/*
 * Builds and maintains the view model for a tournament's list of events and the event currently
 * selected. GetViewModel loads the events of a tournament, sorts them by type and then by team
 * size descending, and selects the requested event or the first one. ReUpdateViewModel reloads the
 * events after changes, keeps the order already shown on screen through
 * OrderListByInitialListOrder, and falls back to the first event when the selected one is gone.
 * The remaining methods set the selection, add an unsaved bowled row, or copy a renamed event's
 * name into the list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class TournamentEventBuilder: ViewModelBuilder, ITournamentEventBuilder
    {
        private readonly ITournamentService _tournamentService;

        public TournamentEventBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public TournamentEventViewModel GetViewModel(long tournamentId, long? eventId = null)
        {
            TournamentEventViewModel viewModel = new TournamentEventViewModel();
            viewModel.TournamentId = tournamentId;

            List<TrnEvent> eventList = _tournamentService.GetTrnEventsByOBsessionID(tournamentId);
            // ListOFEvents is only replaced when events exist; otherwise it keeps the value
            // created with the view model, which both selection branches below then read.
            if (eventList.Any())
            {
                // Types sort ascending, and within one type larger teams come first, so a 4-player
                // event precedes a 2-player one.
                eventList = eventList.OrderBy(x => x.Type)
                                     .ThenByDescending(x => x.PlayersPerTeam)
                                     .ToList();
                viewModel.ListOFEvents = new BindingList<TrnEvent>(eventList);
            }

            TrnEvent trnEvent;
            // A null id and 0 both mean no specific event, so the first event is selected. An id
            // that is not in the list selects nothing, unlike ReUpdateViewModel, which falls back
            // to the first event.
            if (eventId != null && eventId.Value != 0)
            {
                trnEvent = viewModel.ListOFEvents.FirstOrDefault(x => x.Id == eventId.Value);
            }
            else
            {
                trnEvent = viewModel.ListOFEvents.FirstOrDefault();
            }
            if (trnEvent != null)
            {
                viewModel.SelectedEventId = trnEvent.Id;
                viewModel.SelectedEvent = trnEvent;
            }

            return viewModel;
        }

        public TournamentEventViewModel SetEnabled(TournamentEventViewModel viewModel, ITournamentEventView View)
        {
            viewModel.IsEnabled = View.IsEnabled;
            return viewModel;
        }

        /// <summary>
        /// The result keeps the on-screen order of initialList but holds the fresh instances from
        /// newList, matched by Id. Events found only in newList are appended in their own order,
        /// and events missing from newList are dropped. For example, initial ids [7,3] and new ids
        /// [3,9,7] give [7,3,9].
        /// </summary>
        public List<TrnEvent> OrderListByInitialListOrder(BindingList<TrnEvent> initialList, List<TrnEvent> newList)
        {
            var orderedList = new List<TrnEvent> { };
            foreach (var trnEvent in initialList)
            {
                if (newList.Any(x => x.Id == trnEvent.Id))
                {
                    orderedList.Add(newList.FirstOrDefault(x=>x.Id == trnEvent.Id));
                }
            }

            foreach (var trnEvent in newList)
            {
                if (!orderedList.Contains(trnEvent))
                    orderedList.Add(trnEvent);
            }
           
            return orderedList;
        }

        public TournamentEventViewModel ReUpdateViewModel(TournamentEventViewModel viewModel, ITournamentEventView View)
        {
            // The tournament and event ids are read from the view, not from the view model.
            List<TrnEvent> eventList = _tournamentService.GetTrnEventsByOBsessionID(View.TournamentId);
            TrnEvent trnEvent;
            if (eventList.Any())
            {
                eventList = OrderListByInitialListOrder(viewModel.ListOFEvents, eventList);
                viewModel.ListOFEvents = new BindingList<TrnEvent>(eventList);
                // An EventId of 0 selects the first event, and an id that is no longer present
                // also falls back to the first event. Because the list is non-empty here, that
                // fallback always finds one.
                if (View.EventId != 0)
                {
                    trnEvent = viewModel.ListOFEvents.FirstOrDefault(x => x.Id == View.EventId);
                }
                else
                {
                    trnEvent = viewModel.ListOFEvents.FirstOrDefault();
                }
                if (trnEvent != null)
                {
                    viewModel.SelectedEventId = trnEvent.Id;
                    viewModel.SelectedEvent = trnEvent;
                    viewModel.EventId = trnEvent.Id;
                }
                else
                {
                    trnEvent = viewModel.ListOFEvents.FirstOrDefault();
                    viewModel.SelectedEventId = trnEvent.Id;
                    viewModel.SelectedEvent = trnEvent;
                    viewModel.EventId = trnEvent.Id;
                }
            }
            else
            {
                // With no events, the selection is cleared on both the view and the view model.
                viewModel.ListOFEvents = new BindingList<TrnEvent>();
                View.EventId = 0;
                viewModel.EventId = 0;
                viewModel.SelectedEventId = 0;
                viewModel.SelectedEvent = null;
            }
            return viewModel;
        }

        public TournamentEventViewModel SelectEvent(TournamentEventViewModel viewModel, TrnEvent trnEvent)
        {
            viewModel.SelectedEvent = trnEvent;
            // A null event resets SelectedEventId to 0.
            viewModel.SelectedEventId = viewModel.SelectedEvent != null ? viewModel.SelectedEvent.Id : 0;
            return viewModel;
        }

        /// <summary>
        /// The new row has no saved Id yet. SelectedEventId stays 0 while SelectedEvent points at
        /// the row, which is added to the bound list so the grid shows it.
        /// </summary>
        public TournamentEventViewModel createNewRow(TournamentEventViewModel viewModel)
        {
            viewModel.SelectedEvent = null;
            viewModel.SelectedEventId = 0;
            TrnEvent trnevent = new TrnEvent {Type = EventTypes.EventBowled.Code};

            viewModel.ListOFEvents.Add(trnevent);
            viewModel.SelectedEvent = trnevent;
            return viewModel;
        }


        /// <summary>
        /// Only the name is copied across, and nothing happens when no event is selected.
        /// </summary>
        public TournamentEventViewModel UpdateSelectedEventOnDetailsChanged(TournamentEventViewModel viewModel, TrnEvent trnEvent)
        {
            if (viewModel.SelectedEvent == null)
                return viewModel;

            viewModel.SelectedEvent.Name = trnEvent.Name;
            
            return viewModel;
        }
    }
}
