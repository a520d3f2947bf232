/*
 * Builds and updates the squad-selection view model for tournament sign-up. GetViewModel loads a
 * session's events and narrows them to one event, either the one passed in or the first bowled
 * event with no shared squads. It then lists that event's squads with lane-based capacity, teams
 * already entered and center name, and preselects a squad. ReloadSquads rebuilds the squad list
 * after the event changes. The other methods sync the selected squad's id with its item, copy the
 * view's enabled state, bind a center, and copy the chosen squad item onto the stored squad. Each
 * update method changes the view model passed in and returns it.
 */
#region Using Directives

using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

#endregion Using Directives

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public class SelectSquadBuilder : ViewModelBuilder, ISelectSquadBuilder
    {
        #region Declarations

        private readonly ITournamentService _tournamentService;
        private readonly ICenterService _centerService;

        #endregion Declarations

        #region Constructors

        public SelectSquadBuilder(ITournamentService tournamentService, ICenterService centerService)
        {
            _tournamentService = tournamentService;
            _centerService = centerService;
        }

        #endregion Constructors

        #region ISelectSquadBuilder Members

        /// <summary>
        /// When sessionId is null or 0, only TournamentId and SelectedEventId are set, and
        /// SelectedEventId is 0 when no event id is given.
        /// </summary>
        public SelectSquadViewModel GetViewModel(long? sessionId = null, long? SelectedEventId = null, short? ChoiceNumber = null)
        {
            var viewModel = new SelectSquadViewModel();
            var eventBowled = EventTypes.EventBowled;
            viewModel.TournamentId = sessionId;
            viewModel.SelectedEventId = SelectedEventId.GetValueOrDefault();
            if (sessionId != null && sessionId != 0)
            {
                viewModel.Events = _tournamentService.GetTrnEventsByOBsessionID(sessionId.Value);
                // When no event is chosen, only bowled events whose SquadsSharedWithEventId is
                // unset or 0 are kept. They all share one Type, so the order comes from
                // PlayersPerTeam, largest first, and the first one is selected. If none remain,
                // SelectedEventId stays 0 and no squads load.
                if (viewModel.Events.Any() && viewModel.SelectedEventId == 0)
                {
                    //because we get by session id, we need the event to be bowled.
                    viewModel.Events = viewModel.Events.Where(x=>x.Type==eventBowled.Code && x.SquadsSharedWithEventId.GetValueOrDefault() == 0).ToList();
                    viewModel.Events = viewModel.Events.Any()? viewModel.Events.OrderBy(x=>x.Type).ThenByDescending(x=>  x.PlayersPerTeam).ToList():viewModel.Events;
                    var firstEvent = viewModel.Events.FirstOrDefault();
                    viewModel.SelectedEventId = firstEvent != null ? firstEvent.Id : 0;
                }
                else if (viewModel.Events.Any() && viewModel.SelectedEventId != 0)
                {
                    viewModel.Events = viewModel.Events.Where(x => x.Id == viewModel.SelectedEventId).ToList();
                }

                // The event is fetched even when SelectedEventId is 0. The check below then skips
                // squad loading, and it also skips loading when the id matches no event.
                var Event = _tournamentService.GetTrnEventByID(viewModel.SelectedEventId);
                if (viewModel.SelectedEventId != 0 && Event != null)
                {
                    var squads = _tournamentService.GetTrnSquadsByEventID(viewModel.SelectedEventId);
                    var squadItems = new List<SquadItem>();
                    foreach (var Squad in squads)
                    {
                        // For each squad, capacity comes from its lanes, the entered count from
                        // its teams for this event, and availability is the difference.
                        int maximumTeamCapacity = CalculateMaximumTeamCapacity(Event, Squad);
                        int numberOfCompletedTeams = GetNumberOfCompletedTeams(Event, Squad);
                        int teamsAvailable = CalculateTeamsAvailable(maximumTeamCapacity, numberOfCompletedTeams);
                        // A squad with no center id is looked up with 0, and CenterName stays null
                        // when no center is found.
                        var center = _centerService.Get(Squad.CenterId.GetValueOrDefault(), true);

                        squadItems.Add(new SquadItem
                        {
                            BowlingBegins = Squad.BowlingBegins,
                            ChoiceNumber = Squad.ChoiceNumber.GetValueOrDefault(),
                            MaximumTeamCapacity = maximumTeamCapacity,
                            TeamsAvailable = teamsAvailable,
                            StartingLane = Squad.StartingLane,
                            EndingLane = Squad.EndingLane,
                            Id = Squad.Id,
                            CenterId = Squad.CenterId.GetValueOrDefault(),
                            CenterName = center != null ? center.Name : null
                        });
                    }
                    viewModel.Squads = squadItems;
                    // The preselected squad is the first one whose ChoiceNumber equals the
                    // requested ChoiceNumber, where null counts as 0. Otherwise it is the first
                    // squad in service order. SelectedSquadItem is set to the same squad because
                    // the view binds to the item.
                    if (viewModel.SelectedSquadId == 0 && viewModel.Squads.Any())
                    {
                        if (viewModel.Squads.Any(x => x.ChoiceNumber == ChoiceNumber.GetValueOrDefault()))
                        {
                            viewModel.SelectedSquadId = viewModel.Squads.FirstOrDefault(x => x.ChoiceNumber == ChoiceNumber.GetValueOrDefault()).Id;
                            viewModel.SelectedSquadItem = viewModel.Squads.FirstOrDefault(x => x.Id == viewModel.SelectedSquadId);
                        }
                        else
                        {
                            viewModel.SelectedSquadId = viewModel.Squads.FirstOrDefault().Id;
                            viewModel.SelectedSquadItem = viewModel.Squads.FirstOrDefault(x => x.Id == viewModel.SelectedSquadId);
                        }
                    }
                }
            }

            return viewModel;
        }

        //When a user changed the event, we need to reload with the squads
        public SelectSquadViewModel ReloadSquads(SelectSquadViewModel viewModel)
        {
            // When the event exists, the selection is reset and the first squad is always chosen,
            // ignoring any choice number. When SelectedEventId is 0 or no event is found, Squads
            // and the selection are left as they were.
            var Event = _tournamentService.GetTrnEventByID(viewModel.SelectedEventId);
            if (viewModel.SelectedEventId != 0 && Event != null)
            {
                var squads = _tournamentService.GetTrnSquadsByEventID(viewModel.SelectedEventId);
                var squadItems = new List<SquadItem>();
                viewModel.SelectedSquadId = 0;
                foreach (var Squad in squads)
                {
                    int maximumTeamCapacity = CalculateMaximumTeamCapacity(Event, Squad);
                    int numberOfCompletedTeams = GetNumberOfCompletedTeams(Event, Squad);
                    int teamsAvailable = CalculateTeamsAvailable(maximumTeamCapacity, numberOfCompletedTeams);
                    var center = _centerService.Get(Squad.CenterId.GetValueOrDefault(), true);

                    squadItems.Add(new SquadItem
                    {
                        BowlingBegins = Squad.BowlingBegins,
                        ChoiceNumber = Squad.ChoiceNumber.GetValueOrDefault(),
                        MaximumTeamCapacity = maximumTeamCapacity,
                        TeamsAvailable = teamsAvailable,
                        StartingLane = Squad.StartingLane,
                        EndingLane = Squad.EndingLane,
                        Id = Squad.Id,
                        CenterId = Squad.CenterId.GetValueOrDefault(),
                        CenterName = center != null ? center.Name : null
                    });
                }

                viewModel.Squads = squadItems;
                if (viewModel.Squads.Any())
                {
                    viewModel.SelectedSquadId = viewModel.Squads.FirstOrDefault().Id;
                    viewModel.SelectedSquadItem = viewModel.Squads.FirstOrDefault(x => x.Id == viewModel.SelectedSquadId);
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Capacity is the number of lanes in the squad's range times TeamsPerPairLanes / 2,
        /// truncated toward zero. For lanes 1–10 with 5 teams per pair, 10 × 2.5 = 25. For lanes
        /// 1–9 with 3 teams per pair, 9 × 1.5 = 13.5, which gives 13. A missing lane reads as 0,
        /// and a null squad, null event, or missing or 0 TeamsPerPairLanes gives 0.
        /// </summary>
        public int CalculateMaximumTeamCapacity(TrnEvent Event, TrnSquad Squad)
        {
            if (Squad == null || Event == null)
            {
                return 0;
            }

            int startLane = Squad.StartingLane.GetValueOrDefault();
            int endLane = Squad.EndingLane.GetValueOrDefault();
            int teamsPerPairLanes = Event.TeamsPerPairLanes.GetValueOrDefault();
            int maxCapacity = 0;
            if (teamsPerPairLanes == 0)
            {
                return 0;
            }

            maxCapacity = (int)(((endLane - startLane + 1) * (decimal.Divide(teamsPerPairLanes, 2))));
            return maxCapacity;
        }

        /// <summary>
        /// Plain subtraction, so the result is negative when more teams are entered than the squad
        /// holds: a capacity of 25 with 27 teams gives -2.
        /// </summary>
        public int CalculateTeamsAvailable(int maxCapacity, int nbrOfCompletedTeams)
        {
            int availableTeams = 0;
            availableTeams = maxCapacity - nbrOfCompletedTeams;
            return availableTeams;
        }

        /// <summary>
        /// Counts the teams on this squad that belong to this event. A null squad or event, or a
        /// null team list, counts as 0.
        /// </summary>
        public int GetNumberOfCompletedTeams(TrnEvent Event, TrnSquad Squad)
        {
            if (Squad == null || Event == null)
            {
                return 0;
            }

            var teams = _tournamentService.GetTrnTeamsBySquadID(Squad.Id);
            var completedTeams = new List<TrnTeam>();
            if (teams != null)
            {
                completedTeams = teams.Where(x => x.TrnEventId == Event.Id).ToList();
            }

            return completedTeams.Count();
        }

        /// <summary>
        /// This is a useful method becasue the Text on the UI is bounded to the Squad object and not to Squad ID
        /// so if we just update the Selected Squad ID, then the View is not updated with the correct information
        /// </summary>
        public SelectSquadViewModel UpdateSelectedSquadId(SelectSquadViewModel viewModel)
        {
            if (viewModel.SelectedSquadItem != null)
            {
                viewModel.SelectedSquadId = viewModel.SelectedSquadItem.Id;
            }
            return viewModel;
        }

        /// <summary>
        /// Copies the view's IsEnabled onto the view model.
        /// </summary>
        public SelectSquadViewModel SetEnabled(SelectSquadViewModel viewModel, ISelectSquadView View)
        {
            viewModel.IsEnabled = View.IsEnabled;
            return viewModel;
        }



        /// <summary>
        /// Returns null when no squad item is selected or the stored squad is not found. Otherwise
        /// the stored squad's choice number, start time, center and lanes are overwritten from the
        /// selected item. The changes exist only on the returned object, and nothing here saves it.
        /// </summary>
        public TrnSquad CreateSquad(SelectSquadViewModel viewModel)
        {
            if (viewModel.SelectedSquadItem == null)
            {
                return null;
            }

            viewModel.SelectedSquadId = viewModel.SelectedSquadItem.Id;
            var Squad = _tournamentService.GetTrnSquadByID(viewModel.SelectedSquadItem.Id);
            if (Squad == null)
            {
                return null;
            }

            Squad.ChoiceNumber = (short?)viewModel.SelectedSquadItem.ChoiceNumber;
            Squad.BowlingBegins = viewModel.SelectedSquadItem.BowlingBegins;
            Squad.CenterId = viewModel.SelectedSquadItem.CenterId;
            Squad.StartingLane = viewModel.SelectedSquadItem.StartingLane;
            Squad.EndingLane = viewModel.SelectedSquadItem.EndingLane;
            return Squad;
        }

        /// <summary>
        /// The center is applied only when it is found with a nonzero Id and a squad item is
        /// selected. Otherwise the view model is returned unchanged.
        /// </summary>
        public SelectSquadViewModel BindCenter(SelectSquadViewModel viewModel, long centerId)
        {
            var center = _centerService.Get(centerId, true);
            if (center != null && center.Id != 0 && viewModel.SelectedSquadItem != null)
            {
                viewModel.SelectedSquadItem.CenterName = center.Name;
                viewModel.SelectedSquadItem.CenterId = center.Id;
            }

            return viewModel;
        }

        #endregion ISelectSquadBuilder Members
    }
}
