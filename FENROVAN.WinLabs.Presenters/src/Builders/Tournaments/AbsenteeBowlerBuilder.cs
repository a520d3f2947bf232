/*
 * Builds the view model for choosing an absentee on a team, starting from one team participant id.
 * It looks up that participant's team and the team's event through the tournament service, then
 * lists every participant on the same team with a display name. The builder keeps only the
 * injected service and stores no other state between calls.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public class AbsenteeBowlerBuilder : IAbsenteeBowlerBuilder
    {
        private readonly ITournamentService _tournamentService;
        public AbsenteeBowlerBuilder(ITournamentService tournamentService)
        {

            _tournamentService = tournamentService;
        }
        public AbsenteeBowlerViewModel GetViewModel(long? SelectedParticipantId = null)
        {
            AbsenteeBowlerViewModel viewModel = new AbsenteeBowlerViewModel();
            // A null id is passed to the service as 0. When no participant comes back, the empty
            // view model is returned with no event name and no bowler list.
            TrnTeamParticipant partipant = _tournamentService.GetTrnTeamParticipantByID(SelectedParticipantId ?? 0);
            if (partipant != null)
            {
                TrnTeam team = _tournamentService.GetTrnTeamByID(partipant.TrnTeamId);
                TrnEvent _event = _tournamentService.GetTrnEventByID(team.TrnEventId);
                viewModel.EventName = _event.Name;
                viewModel.Bowlers = createBowlerList(team);
                viewModel.SelectedParicipantId = SelectedParticipantId ?? 0;
            }
            return viewModel;
        }

        /// <summary>
        /// Makes one roster participant lookup and one person lookup for each team participant, so
        /// the number of service calls grows with team size.
        /// </summary>
        public List<BowlerNameAndIds> createBowlerList(TrnTeam team)
        {
            List<BowlerNameAndIds> bowlerList = new List<BowlerNameAndIds>();

            List<TrnTeamParticipant> bowlerPartipants = _tournamentService.GetTrnTeamParticipantsByTeamID(team.Id);
            foreach (var part in bowlerPartipants)
            {
                TrnRosterParticipant rosterPart = _tournamentService.GetTrnRosterParticipantByID(part.TrnRosterParticipantId);
                Person person = _tournamentService.GetPersonByID(rosterPart.PersonId);
                // The name is formatted as "Last, First M", for example "Smith, Ann B". A null
                // middle initial concatenates as an empty string and leaves a trailing space, as
                // in "Smith, Ann ".
                bowlerList.Add(new BowlerNameAndIds
                {
                    Name = person.LastName + ", " + person.FirstName + " " + person.MiddleInit,
                    TeamId = team.Id,
                    TeamParticipantId = part.Id
                });

            }
            return bowlerList;
        }

    }
}
