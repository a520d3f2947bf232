/*
 * Builds the view model for one tournament event's detail screen, adjusts it as the user edits,
 * and turns it back into a TrnEvent for saving. GetViewModel fills the game format lookup, then
 * either applies fixed defaults for a new event or copies a stored event, summarises its divisions
 * and normalises the fields that depend on the event type. The Update methods reshape the same
 * view model in place when the user switches between virtual and bowled, toggles multiple entry,
 * or changes divisions, and each returns the instance it was given. CreateTrnEvent re-reads the
 * stored event so that the grouping and priority values the screen does not edit are kept.
 */
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class EventDetailBuilder : ViewModelBuilder, IEventDetailBuilder
    {
        private readonly ITournamentService _tournamentService;
        private readonly IGameFormatService _gameFormatService;

        public EventDetailBuilder(ITournamentService tournamentService, IGameFormatService gameFormatService)
        {
            _tournamentService = tournamentService;
            _gameFormatService = gameFormatService;
        }

        /// <summary>
        /// An eventId of 0 means a new event. The format lookup list is filled before the branch,
        /// so it is present in both cases.
        /// </summary>
        public EventDetailViewModel GetViewModel(long tournamentId, long eventId)
        {
            EventDetailViewModel viewModel = new EventDetailViewModel();
            viewModel.TournamentId = tournamentId;
            viewModel.EventId = eventId;
            viewModel.GameFormat_List = _gameFormatService.GetAll().Select(x => new SimpleLookup(x.Name, x.Code)).ToList();

            if (eventId == 0)
            {
                // Return only default values...
                viewModel = GetViewModelForNewEvent(viewModel);
            }
            else
            {
                // Calls the private overload. If no stored event matches, only the ids and the
                // format list end up set.
                viewModel = GetViewModel(viewModel, eventId);
            }

            return viewModel;
        }

        private EventDetailViewModel GetViewModelForNewEvent(EventDetailViewModel viewModel)
        {
            viewModel.EventId = 0;
            viewModel.Name = string.Empty;
            // Defaults for a new event are three games per series, two teams per pair of lanes, a
            // bowled type and American ten-pin. Fields not named here, such as HandicapMethod,
            // keep the values the view model was constructed with.
            viewModel.GamesPerSeries = 3;
            viewModel.TeamsPerPairLanes = 2;
            viewModel.LinageFee = null;
            viewModel.Type = EventTypes.EventBowled.Code;
            viewModel.IsBowledEvent = true;
            viewModel.IsMultipleEntry = false;
            viewModel.GameFormat = GameFormat.AmericanTenPin.Code;
            viewModel.PlayersPerTeam = null;
            viewModel.ScratchAverage = null;
            viewModel.MinPlayersDifferent = null;

            return viewModel;
        }

        private EventDetailViewModel GetViewModel(EventDetailViewModel viewModel, long eventId)
        {
            TrnEvent trnEvent = _tournamentService.GetTrnEventByID(eventId);
            // When the event is missing, the view model is returned as is, and none of the
            // new-event defaults are applied.
            if (trnEvent == null)
            {
                return viewModel;
            }

            viewModel.Name = trnEvent.Name;
            viewModel.GameFormat = trnEvent.GameFormat;
            viewModel.TeamsPerPairLanes = trnEvent.TeamsPerPairLanes;
            viewModel.ScratchAverage = trnEvent.ScratchAverage;
            viewModel.GamesPerSeries = trnEvent.GamesPerSeries;
            viewModel.LinageFee = trnEvent.LinageFee;
            viewModel.PlayersPerTeam = trnEvent.PlayersPerTeam;
            viewModel.MinPlayersDifferent = trnEvent.MinPlayersDifferent;
            viewModel.HandicapMethod = trnEvent.HandicapMethod;
            viewModel.MultipleEventsGrouping = trnEvent.MultipleEventsGrouping;
            viewModel.MultipleScorePriority = trnEvent.MultipleScorePriority;
            viewModel.IsMultipleEntry = trnEvent.MultipleEntry;
            viewModel.Type = trnEvent.Type;

            // Division:
            var divSumaryList = _tournamentService.GetTrnDivisionsByEventID(eventId);
            // DivisionSummary is only rewritten when at least one division exists; otherwise it
            // keeps its existing value. Any division whose type is not Handicapped counts as
            // scratch, so two handicapped divisions and one other give "2 handicapped, 1 scratch".
            if (divSumaryList.Any())
            {
                viewModel.DivisionSummary = "";
                var handiCount = 0;
                var scratchCount = 0;
                foreach (var trnDivision in divSumaryList)
                {
                    if (trnDivision.Type == DivisionTypes.Handicapped.Code)
                    {
                        handiCount++;
                    }
                    else
                    {
                        scratchCount++;
                    }
                }
                viewModel.DivisionSummary += string.Format(handiCount + " handicapped, " + scratchCount + " scratch");
            }


            // A loaded virtual event overrides the stored values with one player per team, no lane
            // or series data and a linage fee of 0. UpdateVirtualProperties sets the fee to null
            // instead.
            if (viewModel.Type == EventTypes.EventVirtual.Code)
            {
                viewModel.IsBowledEvent = false;
                viewModel.PlayersPerTeam = 1;
                viewModel.TeamsPerPairLanes = null;
                viewModel.GamesPerSeries = null;
                viewModel.LinageFee = 0;
            }
            else
            {
                viewModel.IsBowledEvent = true;
                // For bowled events whose MinPlayersDifferent is null or 0, a default is derived
                // from team size: 2 or 3 players give 1, and 4 or more give 2. For example,
                // PlayersPerTeam 5 with MinPlayersDifferent null becomes 2. A team size of 1 or
                // null leaves it unchanged, because the lifted comparisons are false for null.
                if ((viewModel.PlayersPerTeam == 3 || viewModel.PlayersPerTeam == 2) && viewModel.MinPlayersDifferent.GetValueOrDefault() == 0)
                {
                    viewModel.MinPlayersDifferent = 1;
                }
                else if (viewModel.PlayersPerTeam >= 4 && viewModel.MinPlayersDifferent.GetValueOrDefault() == 0)
                {
                    viewModel.MinPlayersDifferent = 2;
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Applied when the user switches to a virtual event. It forces single-player teams and
        /// clears the lane, series and fee values; MinPlayersDifferent is left untouched.
        /// </summary>
        public EventDetailViewModel UpdateVirtualProperties(EventDetailViewModel viewModel)
        {
            viewModel.Type = EventTypes.EventVirtual.Code;
            viewModel.IsBowledEvent = false;
            viewModel.PlayersPerTeam = 1;
            viewModel.TeamsPerPairLanes = null;
            viewModel.GamesPerSeries = null;
            viewModel.LinageFee = null;

            return viewModel;
        }

        /// <summary>
        /// Applied when the user switches to a bowled event. It resets the series to 3 games,
        /// clears team size, lanes and fee, and turns multiple entry on. Type and TeamsPerPairLanes
        /// are each assigned twice with the same value.
        /// </summary>
        public EventDetailViewModel UpdateBowledProperties(EventDetailViewModel viewModel)
        {
            viewModel.IsBowledEvent = true;
            viewModel.Type = EventTypes.EventBowled.Code;
            viewModel.GamesPerSeries = 3;
            viewModel.TeamsPerPairLanes = null;
            viewModel.LinageFee = null;
            viewModel.Type = EventTypes.EventBowled.Code;
            viewModel.IsMultipleEntry = true;
            viewModel.PlayersPerTeam = null;
            viewModel.TeamsPerPairLanes = null;

            return viewModel;
        }

        /// <summary>
        /// With multiple entry on, single-player teams get MinPlayersDifferent 0, and larger teams
        /// keep their current value. Turning it off copies the team size, so 4 players give 4, and
        /// a null team size gives null.
        /// </summary>
        public EventDetailViewModel UpdateMultipleEntryProperties(EventDetailViewModel viewModel, bool isMultipleEntry)
        {
            viewModel.IsMultipleEntry = isMultipleEntry;

            if (viewModel.IsMultipleEntry)
            {
                if (viewModel.PlayersPerTeam == 1)
                {
                    viewModel.MinPlayersDifferent = 0;
                }
            }
            else
            {
                viewModel.MinPlayersDifferent = viewModel.PlayersPerTeam;
            }

            return viewModel;
        }

        /// <summary>
        /// Only these two flags are read from the view; no other field is synchronised here.
        /// </summary>
        public void UpdateViewModelBooleans(EventDetailViewModel viewModel, IEventDetailView view)
        {
            viewModel.IsBowledEvent = view.IsBowled;
            viewModel.IsMultipleEntry = view.IsMultipleEntry;
        }

        /// <summary>
        /// When a stored event is found, its grouping and priority values are written onto the
        /// passed view model as well as into the new entity, so the caller's view model changes
        /// too.
        /// </summary>
        public TrnEvent CreateTrnEvent(EventDetailViewModel viewModel)
        {
            // These are the fields that dont have controls on the views so when we save the event we need to pull these properties off the trn object being edited
            TrnEvent oldEvent = _tournamentService.GetTrnEventByID(viewModel.EventId);
            if (oldEvent != null)
            {
                viewModel.MultipleEventsGrouping = oldEvent.MultipleEventsGrouping;
                viewModel.MultipleScorePriority = oldEvent.MultipleScorePriority;
            }

            TrnEvent trnEvent = new TrnEvent
                                    {
                                        OBSessionId = viewModel.TournamentId,
                                        Id = viewModel.EventId,

                                        // set
                                        Type = viewModel.Type,
                                        Name = viewModel.Name,
                                        GameFormat = viewModel.GameFormat,

                                        PlayersPerTeam = viewModel.PlayersPerTeam,
                                        GamesPerSeries = viewModel.GamesPerSeries,
                                        TeamsPerPairLanes = viewModel.TeamsPerPairLanes,
                                        SquadsSharedWithEventId = viewModel.SquadsSharedWithEventId,
                                        XmitChangeFlag = viewModel.XmitChangeFlag,
                                        HandicapMethod = viewModel.HandicapMethod,
                                        MultipleScorePriority = viewModel.MultipleScorePriority,
                                        ScratchAverage = viewModel.ScratchAverage,
                                        MinPlayersDifferent = viewModel.MinPlayersDifferent,
                                        UsesVirtualTeams = viewModel.UsesVirtualTeams,
                                        MultipleEventsGrouping = viewModel.MultipleEventsGrouping,
                                        CrossOver = viewModel.CrossOver,
                                        LinageFee = viewModel.LinageFee,
                                        MultipleEntry = viewModel.IsMultipleEntry
                                    };

            // Virtual single-entry events are always saved with MinPlayersDifferent 1, whatever
            // the view model holds.
            if (viewModel.Type == EventTypes.EventVirtual.Code && !viewModel.IsMultipleEntry)
                trnEvent.MinPlayersDifferent = 1;

            return trnEvent;
        }

        /// <summary>
        /// Uses the same counting as loading. If no divisions remain, the previous summary text is
        /// left in place rather than cleared.
        /// </summary>
        public EventDetailViewModel UpdateDivisionSummary(EventDetailViewModel viewModel)
        {
            var divSumaryList = _tournamentService.GetTrnDivisionsByEventID(viewModel.EventId);
            if (divSumaryList.Any())
            {
                viewModel.DivisionSummary = "";
                var handiCount = 0;
                var scratchCount = 0;
                foreach (var trnDivision in divSumaryList)
                {
                    if (trnDivision.Type == DivisionTypes.Handicapped.Code)
                    {
                        handiCount++;
                    }
                    else
                    {
                        scratchCount++;
                    }
                }
                viewModel.DivisionSummary += string.Format(handiCount + " handicapped, " + scratchCount + " scratch");
            }

            return viewModel;
        }
    }
}
