using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Participant checks that depend on league weeks and on the league's state at season opening.
    /// </summary>
    public interface IOBParticipantValidationService : IValidationService<OBParticipant>
    {
        /// <summary>
        /// Given a league validates if the league is able to add new participants based on its weeks
        /// </summary>
        /// <param name="league">League is needed get the total weeks of the league</param>
        ValidationResponse ValidateLeagueForNewParticipant(League league);

        /// <summary>
        /// Check if the league can change the active setting 
        /// by checking if the league is a new league and entry is at the season opening or if every
        /// participant has been scored at least one week and also if its not a team participant.
        /// </summary>
        bool CanChangeParticipantActive(League league);
    }
}
