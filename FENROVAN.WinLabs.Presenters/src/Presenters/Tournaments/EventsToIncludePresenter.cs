/*
 * Saves which bowled events make up a virtual event. The builder makes the view model from the
 * view's session and virtual event ids. On save, the builder turns the view model back into the
 * virtual event and into included-event records to add or remove. SaveViewModel writes these
 * through the event and included-event services and collects every result in one response.
 */
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for choosing the bowled events a virtual event is made of, how they are grouped
    /// and which series score counts.
    /// </summary>
    public class EventsToIncludePresenter : SavingPresenter<EventsToIncludeViewModel>
    {
        private readonly IEventsToIncludeBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnEventService _eventService;
        private readonly ITrnIncludedEventService _includedEventService;

        public IEventsToIncludeView View { get; set; }

        public EventsToIncludePresenter(IEventsToIncludeBuilder builder, ITournamentService tournamentService, ITrnEventService eventService, ITrnIncludedEventService includedEventService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _eventService = eventService;
            _includedEventService = includedEventService;
        }

        protected override EventsToIncludeViewModel GetViewModelBindings()
        {
            // View must be assigned before loading, since both ids are read from it here.
            return _builder.GetViewModel(View.sessionId, View.virtualEventId);
        }

        protected override IBindingValidatingView<EventsToIncludeViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Stores the grouping and score priority on the virtual event, adds the events newly
        /// ticked and removes those no longer ticked.
        /// </summary>
        protected override BaseResponse SaveViewModel(EventsToIncludeViewModel viewModel)
        {
            // One SaveResponse gathers the virtual event's save and every insert and delete below.
            var response = new SaveResponse();
            var virtualEvent = _builder.GetVirtualEvent(viewModel);
            // Without a virtual event or a bowled-event list, nothing is saved and the empty
            // response is returned.
            if (virtualEvent == null || viewModel.BowlEvents == null)
            {
                return response;
            }

            // The virtual event is saved first. No response is checked along the way, so every
            // later step still runs even if one of them reports a failure.
            response.AddResponse(_eventService.Save(virtualEvent));

            // The stored records are read once and passed to both builder calls, so additions and
            // removals are worked out against the same list.
            var includedEvents = _tournamentService.GetTrnIncludedEventsByVirtualEventId(virtualEvent.Id);
            foreach (var newEvent in _builder.GetNewBowledEvents(viewModel, includedEvents))
            {
                response.AddResponse(_includedEventService.Save(newEvent));
            }

            // Removals run after the additions, and each deletion's response is added to the same
            // response.
            foreach (var excludedEvent in _builder.GetExcludedEvents(viewModel, includedEvents))
            {
                response.AddResponse(_includedEventService.Delete(excludedEvent));
            }

            return response;
        }
    }
}
