/*
 * Builds the screen model for choosing which bowled events feed a virtual event, and turns the
 * edited model back into entity changes. GetViewModel loads the virtual event and lists the
 * session's bowled events. It marks each event already linked to the virtual event and sets the
 * grouping and score-priority flags from the stored codes. After the user edits the model,
 * GetVirtualEvent writes those flags back as codes on the same virtual event object.
 * GetNewBowledEvents and GetExcludedEvents compare the ticked bowled events with the existing
 * included-event links and return the links to add and the links that match unticked rows.
 */
namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLABS.Entities;
    using ViewModels.Tournaments;

    public class EventsToIncludeBuilder : ViewModelBuilder, IEventsToIncludeBuilder
    {
        /// <summary>
        /// Supplies tournaments, events and included-event links; it is set once in the constructor
        /// and read by GetViewModel.
        /// </summary>
        private readonly ITournamentService _tournamentService;

        public EventsToIncludeBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        #region IEventsToIncludeBuilder Members

        /// <summary>
        /// Gets the view model.
        /// </summary>
        /// <param name="sessionId">The session id.</param>
        /// <param name="virtualEventId">The virtual event id.</param>
        public EventsToIncludeViewModel GetViewModel(long? sessionId = null, long? virtualEventId = null)
        {
            var viewModel = new EventsToIncludeViewModel();
            // A missing virtual event id is looked up as 0, and the guard below checks the result
            // for null.
            viewModel.VirtualEvent = _tournamentService.GetTrnEventByID(virtualEventId.GetValueOrDefault());
            // A missing session id is likewise looked up as 0; a null tournament is handled by the
            // same guard.
            Tournament tournament = _tournamentService.Get(sessionId.GetValueOrDefault());

            // All three must be present. Otherwise the model is returned with only VirtualEvent
            // set, which may be null, and every list and flag keeps the view model's defaults.
            if (tournament != null && virtualEventId != null && viewModel.VirtualEvent != null)
            {
                // Only events of the bowled type from this tournament's session are offered;
                // events of any other type are filtered out here.
                var bowledEvents = _tournamentService.GetTrnEventsByOBsessionID(tournament.Id).Where(x => x.Type == EventTypes.EventBowled.Code).ToList();

                viewModel.IncludedEvents = _tournamentService.GetTrnIncludedEventsByVirtualEventId(virtualEventId.Value);

                // Each row is tagged with the id of the virtual event being edited; IsIncluded is
                // filled in separately below.
                viewModel.BowlEvents =
                    bowledEvents.Select(
                        x => new BowledEvents
                                 {
                                     Id = x.Id,
                                     OBSessionId = x.OBSessionId,
                                     Type = x.Type,
                                     Name = x.Name,
                                     VirtualEventId = virtualEventId.Value,
                                 }).
                        ToList();

                // IsIncluded is only assigned when both lists have items; with no existing links
                // every row keeps its default value.
                if (viewModel.BowlEvents.Any() && viewModel.IncludedEvents.Any())
                {
                    foreach (var BowlEvent in viewModel.BowlEvents)
                    {
						// A row is ticked when any link points at its id. For example, links to
						// events 7 and 9 tick rows 7 and 9 and leave row 8 unticked.
						BowlEvent.IsIncluded = viewModel.IncludedEvents.Any(x => x.TrnBowledEventId == BowlEvent.Id);
                    }
                }

                // Blank codes default to separate grouping and first series score before the flags
                // are derived, so an event with nothing stored shows those options chosen.
                if (string.IsNullOrEmpty(viewModel.VirtualEvent.MultipleEventsGrouping))
                {
                    viewModel.VirtualEvent.MultipleEventsGrouping =
                        MultipleEventsGrouping.MultipleEventsGroupingSeparate.Code;
                }

                if (string.IsNullOrEmpty(viewModel.VirtualEvent.MultipleScorePriority))
                {
                    viewModel.VirtualEvent.MultipleScorePriority = SeriesScores.FirstSeriesScore.Code;
                }

                // Each flag is true only for its matching code, so at most one grouping flag and
                // one priority flag end up set.
                viewModel.SeparateEvent =
                       viewModel.VirtualEvent.MultipleEventsGrouping ==
                       MultipleEventsGrouping.MultipleEventsGroupingSeparate.Code ? true : false;
                viewModel.NoOFPlayerAsOneEvent =
                       viewModel.VirtualEvent.MultipleEventsGrouping ==
                       MultipleEventsGrouping.MultipleEventsGroupingTeamSize.Code ? true : false;
                viewModel.ThreeOrMorePlayerAsOneEvent =
                       viewModel.VirtualEvent.MultipleEventsGrouping ==
                       MultipleEventsGrouping.MultipleEventsGroupingMoreThanTwo.Code ? true : false;
                viewModel.FirstScore =
                       viewModel.VirtualEvent.MultipleScorePriority == SeriesScores.FirstSeriesScore.Code ? true : false;
                viewModel.HighestScore =
                       viewModel.VirtualEvent.MultipleScorePriority == SeriesScores.HighestSeriesScore.Code ? true : false;
            }

            return viewModel;
        }

        /// <summary>
        /// Gets the virtual event.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public TrnEvent GetVirtualEvent(EventsToIncludeViewModel viewModel)
        {
            var virtualEvent = new TrnEvent();

            virtualEvent = viewModel.VirtualEvent;

            // A null VirtualEvent is returned as null with no codes written; otherwise the codes
            // are written onto viewModel.VirtualEvent itself, which is the object returned.
            if (virtualEvent != null)
            {
                // HighestScore takes effect only when set; any other state, including neither flag
                // set, is saved as first series score.
                if (viewModel.HighestScore)
                {
                    virtualEvent.MultipleScorePriority = SeriesScores.HighestSeriesScore.Code;
                }
                else
                {
                    virtualEvent.MultipleScorePriority = SeriesScores.FirstSeriesScore.Code;
                }

                // Flags are checked in the order separate, then team size, and the more-than-two
                // code is stored when neither of those is set.
                if (viewModel.SeparateEvent)
                {
                    virtualEvent.MultipleEventsGrouping = MultipleEventsGrouping.MultipleEventsGroupingSeparate.Code;
                }
                else if (viewModel.NoOFPlayerAsOneEvent)
                {
                    virtualEvent.MultipleEventsGrouping = MultipleEventsGrouping.MultipleEventsGroupingTeamSize.Code;
                }
                else
                {
                    virtualEvent.MultipleEventsGrouping = MultipleEventsGrouping.MultipleEventsGroupingMoreThanTwo.Code;
                }
            }
            return virtualEvent;
        }

        /// <summary>
        /// Gets the new bowled events.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="includedEvents">The included events.</param>
        public List<TrnIncludedEvent> GetNewBowledEvents(EventsToIncludeViewModel viewModel, List<TrnIncludedEvent> includedEvents)
        {
            var newBowledEvents = new List<TrnIncludedEvent>();

            // Only ticked rows are considered, and a ticked row that already has a link in
            // includedEvents is skipped, so an existing link is not added twice.
            IEnumerator<BowledEvents> enumerator = viewModel.BowlEvents.Where(x => x.IsIncluded).GetEnumerator();
            // The enumerator is disposed in finally, as a foreach loop would do.
            try
            {
                while (enumerator.MoveNext())
                {
                    BowledEvents bowledEvent = enumerator.Current;

                    if (!includedEvents.Any(x => x.TrnBowledEventId == bowledEvent.Id))
                    {
                        // A new link joins the virtual event to the bowled event; its other fields
                        // keep their defaults.
                        newBowledEvents.Add(
                            new TrnIncludedEvent
                                {
                                    TrnVirtualEventId = viewModel.VirtualEvent.Id,
                                    TrnBowledEventId = bowledEvent.Id
                                });
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            return newBowledEvents;
        }

        /// <summary>
        /// Gets the excluded events.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        /// <param name="includedEvents">The included events.</param>
        public List<TrnIncludedEvent> GetExcludedEvents(EventsToIncludeViewModel viewModel, List<TrnIncludedEvent> includedEvents)
        {
            var excludedEvents = new List<TrnIncludedEvent>();

            // Unticked rows are matched against the existing links, and every link whose bowled
            // event id equals an unticked row's id is returned. For example, with links to 7 and 9
            // and row 9 unticked, only the link to 9 is returned. Unticked rows without a link add
            // nothing.
            foreach(var bowledEvent in viewModel.BowlEvents.Where(x => !x.IsIncluded))
            {
                foreach(var includedEvent in includedEvents)
                {
                    if(includedEvent.TrnBowledEventId == bowledEvent.Id)
                    {
                        excludedEvents.Add(includedEvent);
                    }
                }
            }
            return excludedEvents;
        }

        #endregion
    }
}
