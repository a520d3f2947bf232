/*
 * Builds the standings screen for a session's event divisions and reruns the ranking on request.
 * Each user action reads the bound view model, copies the view's current HideDuplicateTeams
 * setting into it, and asks the builder for a new model. Show then binds that model and its
 * records, and passes the selected division and event ids to the manager view when one is open.
 * UpdateRanks sets up a progress window from the factory with the chosen scope and shows it
 * modally. Once that window is closed and disposed, the screen reloads for the same session and
 * division.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for the standings of one event division; Update Ranks runs the ranking in the
    /// progress window and shows the new standings.
    /// </summary>
    public class TournamentDetermineWinnersPresenter : BindingBasePresenter<TournamentDetermineWinnersViewModel>
    {
        private readonly ITournamentDetermineWinnersBuilder _builder;
        private readonly ITournamentService _tournamentService;
        /// <summary>
        /// The factory is called once per UpdateRanks, so each ranking run gets a new window that
        /// the using block disposes.
        /// </summary>
        private readonly Func<ITournamentProgressBarView> _progressBarFactory;

        public ITournamentDetermineWinnersView View { get; set; }

        public TournamentDetermineWinnersPresenter(ITournamentDetermineWinnersBuilder builder, ITournamentService tournamentService, Func<ITournamentProgressBarView> progressBarFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _progressBarFactory = progressBarFactory;
        }

        protected override TournamentDetermineWinnersViewModel GetViewModelBindings()
        {
            // Only the duplicate-team setting is passed on the first bind, so the builder chooses
            // the initial session, event and division itself.
            return _builder.GetViewModel(View.HideDuplicateTeams);
        }

        protected override IBindingValidatingView<TournamentDetermineWinnersViewModel> GetView()
        {
            return View;
        }

        public void Reload(long? sessionId, long? eventId, long? divisionId)
        {
            // Null ids are passed through to the builder unchanged, and it decides what to select
            // in their place.
            var viewModel = _builder.GetViewModel(View.HideDuplicateTeams, sessionId, eventId, divisionId);
            Show(viewModel);
        }

        public void SelectEventAndDivision()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Choosing a division needs a bound model with its division list loaded; otherwise the
            // call does nothing.
            if (viewModel == null || viewModel.ListOfEventDivisions == null)
            {
                return;
            }

            // The setting is read from the view on every call, so the builder always sees the
            // current state of the view.
            viewModel.HideDuplicateTeams = View.HideDuplicateTeams;
            Show(_builder.SelectEventAndDivision(viewModel));
        }

        public void ShowHideDuplicateTeams()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // Showing or hiding duplicates only applies to a selected division, so the call does
            // nothing without one.
            if (viewModel == null || viewModel.SelectedEventDivision == null)
            {
                return;
            }

            viewModel.HideDuplicateTeams = View.HideDuplicateTeams;
            Show(_builder.ShowHideDuplicateTeams(viewModel));
        }

        /// <summary>
        /// Ranks the selected division, every division of its event, or every division of every
        /// event of the tournament, then shows the standings again.
        /// </summary>
        public void UpdateRanks(bool allDivisionsInEvent, bool allEvents, bool checkForDuplicateTeams, bool removeDuplicateMarkers)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // The progress window and the reload afterwards both need the session id, so without a
            // session nothing runs.
            if (viewModel == null || viewModel.SelectedSession == null)
            {
                return;
            }

            // Only the all-events scope can run with no division selected; the other two scopes
            // need one to work on.
            if (!allEvents && viewModel.SelectedEventDivision == null)
            {
                View.SendWarningMessage("Select an event division first.");
                return;
            }

            using (var progressBar = _progressBarFactory())
            {
                progressBar.SelectedSessionId = viewModel.SelectedSession.Id;
                progressBar.IsAllDivisionsInAllEvents = allEvents;
                // The three scope flags exclude each other and allEvents takes priority:
                // allEvents=false with allDivisionsInEvent=true gives IsAllDivisionsInEvent=true
                // and IsOneDivision=false.
                progressBar.IsAllDivisionsInEvent = !allEvents && allDivisionsInEvent;
                progressBar.IsOneDivision = !allEvents && !allDivisionsInEvent;
                progressBar.IsCheckForDuplicateTeams = checkForDuplicateTeams;
                progressBar.IsRemoveDuplicateMarkerFromAllTeams = removeDuplicateMarkers;
                // In the all-events scope no division may be selected; the division and event ids
                // then keep their defaults.
                if (viewModel.SelectedEventDivision != null)
                {
                    progressBar.SelectedEventDivisionCode = viewModel.SelectedEventDivision.Code;
                    // A division with no Id is passed as 0.
                    progressBar.SelectedEventDivisionId = viewModel.SelectedEventDivision.Id.GetValueOrDefault();
                    // The division's Code is parsed as the event id, so a Code that is not a
                    // number makes long.Parse throw FormatException.
                    progressBar.SelectedEventId = long.Parse(viewModel.SelectedEventDivision.Code);
                }

                if (allEvents)
                {
                    progressBar.ListOfEvents = _tournamentService.GetTrnEventsByOBsessionID(viewModel.SelectedSession.Id);
                }

                // ShowDialog blocks until the window closes, so the reload below only runs after
                // the ranking window is done.
                progressBar.ShowDialog(View);
            }

            // The reload uses the model read before the dialog opened, and passes a null event id
            // while keeping the session and division.
            Reload(viewModel.SelectedSession.Id, null, viewModel.SelectedDivisionId);
        }

        private void Show(TournamentDetermineWinnersViewModel viewModel)
        {
            // The model is kept as the presenter's current bound model before it is bound, so
            // later reads match what the view shows.
            BaseBoundViewModel = viewModel;
            View.BindingView.Bind(viewModel);
            View.BindRecords(viewModel);

            var manager = View.TournamentManagerView;
            // Without a manager view or a selected division, the manager keeps the ids it already
            // had.
            if (manager != null && viewModel.SelectedEventDivision != null)
            {
                manager.DivisionId = viewModel.SelectedEventDivision.Id;
                manager.EventId = long.Parse(viewModel.SelectedEventDivision.Code);
            }
        }
    }
}
