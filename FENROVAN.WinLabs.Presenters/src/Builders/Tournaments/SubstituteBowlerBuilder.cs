using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    /// <summary>
    /// Builds the substitute step of the substitute wizard: the bowlers of the absentee's entry who
    /// are not on the absentee's team, and the event the substitution starts in.
    /// </summary>
    public class SubstituteBowlerBuilder : ISubstituteBowlerBuilder
    {
        private readonly ITournamentService _tournamentService;

        public SubstituteBowlerBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// A substitution starts at game 1, frame 1 with no score until the user says otherwise.
        /// An unknown participant gives an empty list.
        /// </summary>
        public SubstituteBowlerViewModel GetViewModel(long? SelectedParticipantId = null)
        {
            var viewModel = new SubstituteBowlerViewModel
            {
                Bowlers = new List<BowlerNameAndIds>(),
                BeganBowling = 1,
                StartingFrame = 1,
                ScratchScore = 0
            };

            var participant = _tournamentService.GetTrnTeamParticipantByID(SelectedParticipantId ?? 0);
            if (participant == null)
            {
                return viewModel;
            }

            var team = _tournamentService.GetTrnTeamByID(participant.TrnTeamId);
            if (team == null)
            {
                return viewModel;
            }

            viewModel.TeamId = team.Id;
            viewModel.FirstEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
            return RefreshBowlerList(viewModel);
        }

        /// <summary>
        /// Lists the entry's roster participants that are not on the team, by name.
        /// </summary>
        public SubstituteBowlerViewModel RefreshBowlerList(SubstituteBowlerViewModel viewModel)
        {
            var bowlers = new List<BowlerNameAndIds>();
            var team = _tournamentService.GetTrnTeamByID(viewModel.TeamId);
            if (team != null)
            {
                var onTeam = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id)
                                               .Select(x => x.TrnRosterParticipantId)
                                               .ToList();

                foreach (var rosterParticipant in _tournamentService.GetTrnRosterParticipantsByEntryID(team.TrnEntryId))
                {
                    if (onTeam.Contains(rosterParticipant.Id))
                    {
                        continue;
                    }

                    var person = _tournamentService.GetPersonByID(rosterParticipant.PersonId);
                    bowlers.Add(new BowlerNameAndIds
                    {
                        RosterParticipantId = rosterParticipant.Id,
                        TeamId = team.Id,
                        EventId = team.TrnEventId,
                        Name = person == null ? string.Empty : person.LastName + ", " + person.FirstName + " " + person.MiddleInit
                    });
                }
            }

            viewModel.Bowlers = bowlers.OrderBy(x => x.Name).ToList();
            if (!viewModel.Bowlers.Any(x => x.RosterParticipantId == viewModel.SelectedRosterParicipantId))
            {
                viewModel.SelectedRosterParicipantId = viewModel.Bowlers.Any() ? viewModel.Bowlers.First().RosterParticipantId : 0;
            }

            return viewModel;
        }
    }
}
