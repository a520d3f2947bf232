/*
 * Contract that builds a tournament bowler role from a tournament, its main entry and a roster
 * participant, and a contact role from the tournament and main entry alone.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;

namespace FENROVAN.WinLABS.Business
{
    public interface IRoleTournamentFactoryService
    {
        TournamentBowlerRole CreateTournamentBowlerRole(Entities.Tournament tournament, TrnEntry mainEntry, TrnRosterParticipant rosterParticipant);
        TournamentEntryContactRole CreateTournamentContactRole(Entities.Tournament tournament, TrnEntry mainEntry);
    }
}
