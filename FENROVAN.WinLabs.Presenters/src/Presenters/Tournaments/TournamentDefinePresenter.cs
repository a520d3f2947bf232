/*
 * Edits a tournament through a bound view model and stores it with the tournament service, then
 * stores the tournament director as a league officer of the same id. SetupEvents and
 * EnteringAverages both need a stored tournament, so when the id is 0 they call the base Save
 * first and stop if it fails. They then read the bound model again before opening their dialogs,
 * and afterwards the builder refreshes a summary on the model, which is bound again. A successful
 * save writes the new id to the model and the view and raises ItemSaved.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for defining a tournament: its name, dates, season and tournament director.
    /// Events, divisions and squads are set up from here in the setup events manager, once the
    /// tournament is stored.
    /// </summary>
    public class TournamentDefinePresenter : SavingPresenter<TournamentDefineViewModel>
    {
        private readonly ITournamentDefineBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ILeagueOfficerService _officerService;
        private readonly Func<IPersonSearchView> _personSearchFactory;
        private readonly Func<ISetupEventsManagerView> _setupEventsManagerFactory;

        public ITournamentDefineView View { get; set; }

        public TournamentDefinePresenter(ITournamentDefineBuilder builder, ITournamentService tournamentService, ILeagueOfficerService officerService,
            Func<IPersonSearchView> personSearchFactory, Func<ISetupEventsManagerView> setupEventsManagerFactory)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _officerService = officerService;
            _personSearchFactory = personSearchFactory;
            _setupEventsManagerFactory = setupEventsManagerFactory;
        }

        protected override TournamentDefineViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel(View);
            // Read-only follows the view's IsEditable flag, whatever the builder set.
            viewModel.IsReadOnly = !View.IsEditable;
            return viewModel;
        }

        protected override IBindingValidatingView<TournamentDefineViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Picks the tournament director with the person search.
        /// </summary>
        public void SelectTournamentDirector()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            using (var search = _personSearchFactory())
            {
                search.Title = "Select the Tournament Director";
                search.IsEditPersonVisible = false;
                search.IsClosedOnSelection = true;
                // The handler edits the model captured before the dialog opened; a selected entity
                // that is not a Person is ignored.
                search.ItemSelected += (sender, args) =>
                {
                    var person = args.Entity as Person;
                    if (person != null)
                    {
                        _builder.BindPerson(viewModel, person);
                    }
                };
                search.ShowDialog(View);
            }

            // Bound again after the dialog closes so a chosen director shows; without a choice the
            // same model is rebound unchanged.
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// A new start of bowling sets the season, the tournament year and the bowling year.
        /// </summary>
        public void UpdateTournamentYear()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            _builder.UpdateTournamentYear(viewModel, View);
        }

        /// <summary>
        /// Opens the events set-up for the tournament; a tournament not stored yet is saved first.
        /// </summary>
        public void SetupEvents()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            // When Save fails the call ends here, so the dialog never opens for a tournament
            // without an id.
            if (viewModel.Id == 0 && !Save())
            {
                return;
            }

            // Read again after a possible save, so SessionId is taken from the model as it is
            // bound now.
            viewModel = View.BindingView.GetBoundViewModel();
            using (var setupEvents = _setupEventsManagerFactory())
            {
                // The tournament's id is passed as the session id of the events set-up.
                setupEvents.SessionId = viewModel.Id;
                setupEvents.ShowDialog(View);
            }

            _builder.UpdateEventSetUpSummary(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Opens the entering-average rules of the tournament; a tournament not stored yet is saved
        /// first. The summary shows them defined once they are stored.
        /// </summary>
        public void EnteringAverages(ITournamentEnteringAveragesView enteringAverages)
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            if (viewModel.Id == 0 && !Save())
            {
                return;
            }

            viewModel = View.BindingView.GetBoundViewModel();
            // The summary is refreshed only when the rules dialog raises ItemChanged, and the same
            // handler closes that dialog.
            enteringAverages.ItemChanged += (sender, args) =>
            {
                enteringAverages.Close();
                _builder.UpdateEnteringAverageSummary(viewModel);
                View.BindingView.Bind(viewModel);
            };
            enteringAverages.TournamentId = viewModel.Id;
            enteringAverages.ShowDialog(View);
        }

        /// <summary>
        /// Stores the tournament and then its director, and tells the manager with the stored
        /// tournament.
        /// </summary>
        protected override BaseResponse SaveViewModel(TournamentDefineViewModel viewModel)
        {
            var tournament = _builder.GetTournament(viewModel);
            long id = _tournamentService.Save(tournament);
            // An id of 0 from the service means the tournament was not stored, so the director is
            // not saved either.
            if (id == 0)
            {
                return BaseResponse.Failure;
            }

            var response = new SaveResponse();
            // A PersonId of 0 means no director was chosen, so no officer is saved; otherwise the
            // director's save result is added to the response.
            if (viewModel.PersonId != 0)
            {
                response.AddResponse(SaveTournamentDirector(id, viewModel.PersonId));
            }

            viewModel.Id = id;
            viewModel.IsTournamentUnDefined = false;
            View.TournamentId = id;

            if (View.ItemSaved != null)
            {
                // The tournament is read back by id for listeners; if that read returns null, the
                // entity just saved is sent instead.
                View.ItemSaved(this, new TournamentSavedEventArgs { Tournament = _tournamentService.Get(id) ?? tournament });
            }

            return response;
        }

        /// <summary>
        /// Finds the session's first officer with the director role. If it is already the same
        /// person, success is returned with no write. Otherwise the existing officer is given the
        /// new PersonId, or when there is none, a new officer with the director role is created for
        /// the session.
        /// </summary>
        private BaseResponse SaveTournamentDirector(long sessionId, long personId)
        {
            var director = _officerService.GetBySessionId(sessionId)
                                          .FirstOrDefault(x => x.Role == LeagueOfficers.TournamentDirector.Code);
            if (director != null && director.PersonId == personId)
            {
                return ValidationResponse.Success;
            }

            if (director == null)
            {
                director = new OBOfficer
                {
                    OBSessionId = sessionId,
                    Role = LeagueOfficers.TournamentDirector.Code
                };
            }

            director.PersonId = personId;
            return _officerService.Save(director);
        }
    }
}
