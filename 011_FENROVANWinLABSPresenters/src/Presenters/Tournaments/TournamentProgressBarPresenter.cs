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

        public ITournamentProgressBarView View { get; set; }

        public TournamentProgressBarPresenter(ITournamentProgressBarBuilder builder, ITournamentService tournamentService)
        {
            _builder = builder;
            _tournamentService = tournamentService;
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
        /// For each event: team names, entering averages, handicaps and scratch scores are brought
        /// up to date per division, duplicate teams are marked (or the marks removed), and the
        /// teams of each division are ranked. One step of progress is one division.
        /// </summary>
        public void UpdateAllRanks()
        {
            try
            {
                var work = GetWork();
                int maximum = Math.Max(1, work.Sum(x => x.Value.Count));
                int step = 0;

                foreach (var item in work)
                {
                    var trnEvent = item.Key;
                    var divisions = item.Value;

                    if (View.IsRemoveDuplicateMarkerFromAllTeams)
                    {
                        _tournamentService.ResetDuplicateTeamsByEventId(trnEvent.Id);
                    }

                    foreach (var division in divisions)
                    {
                        _tournamentService.UpdateTeamNames(trnEvent.Id, division.Id);
                        _tournamentService.UpdateEnteringAverage(trnEvent.Id, division.Id);
                        _tournamentService.UpdateHandicap(trnEvent.Id, division.Id);
                        _tournamentService.UpdateScratchScores(trnEvent.Id, division.Id, View.SelectedSessionId);
                    }

                    if (View.IsCheckForDuplicateTeams)
                    {
                        CheckForDuplicates(trnEvent, divisions);
                    }

                    foreach (var division in divisions)
                    {
                        View.OnProgress(step, maximum, string.Format("Ranking {0} - {1}", trnEvent.Name, division.Name));
                        _tournamentService.AssignRanks(trnEvent, division.Id, View.SelectedSessionId);
                        step++;
                    }
                }

                View.OnProgress(maximum, maximum, "Ranks updated.");
            }
            catch (Exception ex)
            {
                Logger.Error(ex.ToString());
                View.Sync(() => View.SendWarningMessage("Updating the ranks failed: " + ex.Message));
            }
        }

        /// <summary>
        /// The event's multiple score priority decides which of a bowler's teams is kept: the first
        /// or the highest series; with neither, the team that paid the division's fee.
        /// </summary>
        private void CheckForDuplicates(TrnEvent trnEvent, List<TrnDivision> divisions)
        {
            var removeExisting = View.IsRemoveDuplicateMarkerFromAllTeams;
            if (trnEvent.MultipleScorePriority == SeriesScores.FirstSeriesScore.Code)
            {
                _tournamentService.CheckForDuplicateKeepFirst(trnEvent, removeExisting);
            }
            else if (trnEvent.MultipleScorePriority == SeriesScores.HighestSeriesScore.Code)
            {
                _tournamentService.CheckForDuplicateKeepHighest(trnEvent, removeExisting);
            }
            else
            {
                foreach (var division in divisions)
                {
                    _tournamentService.CheckForDuplicateKeepPaid(trnEvent, division.Id, removeExisting);
                }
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

            long eventId = View.SelectedEventId;
            long parsedEventId;
            if (eventId == 0 && long.TryParse(View.SelectedEventDivisionCode, out parsedEventId))
            {
                // The code of an event division lookup is the id of its event.
                eventId = parsedEventId;
            }

            var selectedEvent = _tournamentService.GetTrnEventByID(eventId);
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
