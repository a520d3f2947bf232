using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tournaments
{
    /// <summary>
    /// Presenter for updating the ranks of one division, of every division of an event, or of
    /// every division of every event, reporting progress as it goes. UpdateAllRanks runs off the
    /// UI thread; the view marshals the progress it is given.
    /// </summary>
    public class TournamentProgressBarPresenter : BindingBasePresenter<TournamentProgressBarViewModel>
    {
        private readonly ITournamentProgressBarBuilder _builder;
        private readonly ITournamentService _tournamentService;
        private readonly ITrnTeamService _teamService;

        public ITournamentProgressBarView View { get; set; }

        public TournamentProgressBarPresenter(ITournamentProgressBarBuilder builder, ITournamentService tournamentService, ITrnTeamService teamService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
            _teamService = teamService;
        }

        protected override TournamentProgressBarViewModel GetViewModelBindings()
        {
            return _builder.GetViewModel(View.SelectedSessionId);
        }

        protected override IBindingValidatingView<TournamentProgressBarViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// For each event the team service brings team names, scores, entering averages and
        /// handicaps up to date per division, marks duplicate teams by the event's own rule (or
        /// removes the marks) and ranks the teams, reporting each division to this window.
        /// </summary>
        public void UpdateAllRanks()
        {
            try
            {
                foreach (var item in GetWork())
                {
                    _teamService.UpdateAllRanks(View.SelectedSessionId, View.IsCheckForDuplicateTeams, View.IsRemoveDuplicateMarkerFromAllTeams,
                        item.Value, p => View.OnProgress(p.CurrentItem, p.TotalItems, p.Description));
                }

                View.OnProgress(1, 1, "Ranks updated.");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                View.Sync(() => View.SendWarningMessage("Updating the ranks failed: " + ex.Message));
            }
        }

        private List<KeyValuePair<TrnEvent, List<TrnDivision>>> GetWork()
        {
            var work = new List<KeyValuePair<TrnEvent, List<TrnDivision>>>();

            if (View.IsAllDivisionsInAllEvents)
            {
                var events = View.ListOfEvents ?? _tournamentService.GetTrnEventsByOBsessionID(View.SelectedSessionId);
                foreach (var trnEvent in events)
                {
                    work.Add(new KeyValuePair<TrnEvent, List<TrnDivision>>(trnEvent, _tournamentService.GetTrnDivisionsByEventID(trnEvent.Id)));
                }

                return work;
            }

            var selectedEvent = _tournamentService.GetTrnEventByID(View.SelectedEventId);
            if (selectedEvent == null)
            {
                return work;
            }

            List<TrnDivision> divisions;
            if (View.IsOneDivision)
            {
                var division = _tournamentService.GetTrnDivisionByID(View.SelectedEventDivisionId);
                divisions = division == null ? new List<TrnDivision>() : new List<TrnDivision> { division };
            }
            else
            {
                divisions = _tournamentService.GetTrnDivisionsByEventID(selectedEvent.Id);
            }

            work.Add(new KeyValuePair<TrnEvent, List<TrnDivision>>(selectedEvent, divisions));
            return work;
        }
    }
}
