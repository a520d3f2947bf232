/*
 * Adds a plain ParticipantsCount integer to a team roster participant.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class TrnTeamRosterParticipantCount : TrnTeamRosterParticipant
    {
        public int ParticipantsCount { get; set; }
    }
}
