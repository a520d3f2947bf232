/*
 * Builds the view model for updating all ranks in a tournament session. It loads the session's
 * event divisions and events, then picks the selected division and event from the ids passed in
 * or, failing that, the first item of each list. SelectEventAndDivision later resolves the
 * selected objects again from ids already stored on a returned model, so it depends on the lists
 * that GetViewModel attached.
 */
using System.Linq;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    using FENROVAN.WinLABS.Business.Tournament;
    using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
    using FENROVAN.WinLABS.Business;

    public class TournamentUpdateAllRanksBuilder : ITournamentUpdateAllRanksBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly IPersonService _personService;

        public TournamentUpdateAllRanksBuilder(ITournamentService tournamentService, IPersonService personService)
        {
            _tournamentService = tournamentService;
            _personService = personService;
        }

        public TournamentUpdateAllRanksViewModel GetViewModel(long? sessionId = null, long? eventId = null, long? divisionId = null)
        {
            var result = new TournamentUpdateAllRanksViewModel();
            // Both lists are fetched even when sessionId is null, because GetValueOrDefault turns
            // null into 0 and the service is then queried with session 0.
            var eventDivisions = _tournamentService.GetEventDivisions(sessionId.GetValueOrDefault());
            var events = _tournamentService.GetTrnEventsByOBsessionID(sessionId.GetValueOrDefault());

            // A null or zero session leaves SelectedSession and both lists unset on the model, but
            // the local lists are still used below to pick a division and an event.
            if (sessionId != null && sessionId != 0)
            {
                result.SelectedSession = _tournamentService.Get(sessionId.GetValueOrDefault());
                result.ListOfEventDivisions = eventDivisions;
                result.ListOfEvents = events;
            }

            if (divisionId != null && divisionId != 0)
            {
                // If no division in the session matches the id, SelectedEventDivision is null
                // while SelectedDivisionId and SelectedDivision are still set from the id itself.
                result.SelectedEventDivision = eventDivisions.FirstOrDefault(x => x.Id == divisionId);
                result.SelectedDivisionId = divisionId.GetValueOrDefault();
                result.SelectedDivision = _tournamentService.GetTrnDivisionByID(divisionId.GetValueOrDefault());
            }
            else
            {
                // With no division given, the first event division is taken; an empty list leaves
                // SelectedEventDivision null and no division selected.
                result.SelectedEventDivision = eventDivisions.FirstOrDefault();
                if (result.SelectedEventDivision != null)
                {
                    // Id is nullable, so a null Id becomes 0 here and the division is then looked
                    // up with id 0.
                    result.SelectedDivisionId = result.SelectedEventDivision.Id.GetValueOrDefault();
                    result.SelectedDivision = _tournamentService.GetTrnDivisionByID(result.SelectedDivisionId);
                }
            }

            if (eventId != null && eventId != 0)
            {
                result.SelectedEvent = events.FirstOrDefault(x => x.Id == eventId);
                // FirstOrDefault returns null when the id is not among the session's events, so
                // the id is only copied when the event is found.
                if (result.SelectedEvent != null)
                {
                    result.SelectedEventId = result.SelectedEvent.Id;
                }
            }
            else
            {
                // With no event given, the first event is chosen; an empty event list leaves it
                // null for the same reason.
                result.SelectedEvent = events.FirstOrDefault();
                if (result.SelectedEvent != null)
                {
                    result.SelectedEventId = result.SelectedEvent.Id;
                }
            }

            return result;
        }



        /// <summary>
        /// Resolves SelectedEventDivision and SelectedEvent again from the stored ids against the
        /// model's own lists, and an id missing from its list gives null. Both lists must be
        /// non-null here or the LINQ call throws, and GetViewModel leaves them unset when it had no
        /// session.
        /// </summary>
        public TournamentUpdateAllRanksViewModel SelectEventAndDivision(TournamentUpdateAllRanksViewModel viewModel)
        {
            viewModel.SelectedEventDivision = viewModel.ListOfEventDivisions.FirstOrDefault(x => x.Id == viewModel.SelectedDivisionId);
            viewModel.SelectedEvent = viewModel.ListOfEvents.FirstOrDefault(x => x.Id == viewModel.SelectedEventId);

            return viewModel;
        }
    }
}
