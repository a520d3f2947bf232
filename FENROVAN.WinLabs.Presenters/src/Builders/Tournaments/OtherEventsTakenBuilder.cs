/*
 * Lists the other teams that the absentee's roster participant belongs to in the same tournament,
 * each with its event and squad. It loads the selected team participant and records its own team's
 * squad. It then walks every team participant of the same roster participant, skipping the
 * participant itself and anyone on the same team. Teams or events that cannot be loaded are
 * skipped too, and so are events of other sessions when a session id is given. Each remaining
 * entry starts with ShouldBowlIn false, so the user opts in. All reads go through the tournament
 * service.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    /// <summary>
    /// Builds the last step of the substitute wizard: the absentee's other teams in the same
    /// tournament, each of which the substitute may bowl in too.
    /// </summary>
    public class OtherEventsTakenBuilder : IOtherEventsTakenBuilder
    {
        private readonly ITournamentService _tournamentService;

        public OtherEventsTakenBuilder(ITournamentService tournamentService)
        {
            _tournamentService = tournamentService;
        }

        public OtherEventsTakenViewModel GetViewModel(long? sessionId = null, long? SelectedParticipantId = null)
        {
            // Missing ids become 0. The model is returned as built here, with an empty OtherEvents
            // list, when the participant cannot be found.
            var viewModel = new OtherEventsTakenViewModel
            {
                SelectedSessionId = sessionId ?? 0,
                SelectedParicipantId = SelectedParticipantId ?? 0,
                OtherEvents = new List<OtherEventSquad>()
            };

            var participant = _tournamentService.GetTrnTeamParticipantByID(SelectedParticipantId ?? 0);
            if (participant == null)
            {
                return viewModel;
            }

            var ownTeam = _tournamentService.GetTrnTeamByID(participant.TrnTeamId);
            if (ownTeam != null)
            {
                // A team without a squad gives 0. If the own team cannot be loaded,
                // SelectedSquadId is left unset.
                viewModel.SelectedSquadId = ownTeam.TrnSquadId.GetValueOrDefault();
            }

            var otherEvents = new List<OtherEventSquad>();
            foreach (var other in _tournamentService.GetTrnTeamParticipantsByRosterParticipantId(participant.TrnRosterParticipantId))
            {
                // Comparing team ids as well as participant ids also drops a second place of the
                // same person on the absentee's own team.
                if (other.Id == participant.Id || other.TrnTeamId == participant.TrnTeamId)
                {
                    continue;
                }

                var team = _tournamentService.GetTrnTeamByID(other.TrnTeamId);
                if (team == null)
                {
                    continue;
                }

                var trnEvent = _tournamentService.GetTrnEventByID(team.TrnEventId);
                // A sessionId of null or 0 means no session filter. For example, sessionId 12
                // keeps only events whose OBSessionId is 12.
                if (trnEvent == null || (sessionId.GetValueOrDefault() != 0 && trnEvent.OBSessionId != sessionId.Value))
                {
                    continue;
                }

                // A team without a squad gives SquadId 0 and an empty squad name. Otherwise the
                // name is "Squad " plus ChoiceNumber, with 0 when ChoiceNumber is null, e.g.
                // "Squad 2".
                var squad = team.TrnSquadId.HasValue ? _tournamentService.GetTrnSquadByID(team.TrnSquadId.Value) : null;
                otherEvents.Add(new OtherEventSquad
                {
                    EventId = trnEvent.Id,
                    EventName = trnEvent.Name,
                    SquadId = squad == null ? 0 : squad.Id,
                    SquadName = squad == null ? string.Empty : "Squad " + squad.ChoiceNumber.GetValueOrDefault(),
                    TeamId = team.Id,
                    TeamParticipantsId = other.Id,
                    ShouldBowlIn = false
                });
            }

            // Replaces the empty list set when the model was created.
            viewModel.OtherEvents = otherEvents;
            return viewModel;
        }
    }
}
