/*
 * Builds the tournament roles of an entry: one for a roster bowler and one for the entry contact.
 * Each is tied to the tournament as its organization and dated by its schedule. Each takes the
 * main entry's id, so both roles of one entry share an id.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business.Roles
{
    public class RoleTournamentFactoryService : RoleObsessionFactoryServiceBase, IRoleTournamentFactoryService
    {
        /// <summary>
        /// The bowler's place on the roster of an entry; code and name follow the entry status
        /// and the tournament schedule.
        /// </summary>
        public TournamentBowlerRole CreateTournamentBowlerRole(Entities.Tournament tournament, TrnEntry mainEntry, TrnRosterParticipant rosterParticipant)
        {
            // A null roster participant still yields a role, with PersonId 0 for no person, and
            // the null is passed on to the constructor.
            return new TournamentBowlerRole(tournament, mainEntry, rosterParticipant)
            {
                Id = mainEntry.Id,
                PersonId = rosterParticipant != null ? rosterParticipant.PersonId : 0,
                OrganizationId = tournament.Id,
                OrganizationName = tournament.Name,
                StartingDate = tournament.ScheduleBegins,
                EndingDate = tournament.ScheduleEnds,
            };
        }

        public TournamentEntryContactRole CreateTournamentContactRole(Entities.Tournament tournament, TrnEntry mainEntry)
        {
            // An entry with no contact id gives PersonId 0, the default that GetValueOrDefault
            // returns for a long.
            return new TournamentEntryContactRole(tournament, mainEntry)
            {
                Id = mainEntry.Id,
                PersonId = mainEntry.EntryContactId.GetValueOrDefault(),
                OrganizationId = tournament.Id,
                OrganizationName = tournament.Name,
                StartingDate = tournament.ScheduleBegins,
                EndingDate = tournament.ScheduleEnds,
            };
        }
    }
}
