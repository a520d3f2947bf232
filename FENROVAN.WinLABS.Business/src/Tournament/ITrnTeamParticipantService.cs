/*
 * Extends IDataChangeService for TrnTeamParticipant with lookups by roster participant,
 * substituted id or team, singly or in bulk, plus scoring reads and a line-up update.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnTeamParticipantService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnTeamParticipant>
    {
        #region TrnTeamParticipant
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantIds(IEnumerable<long> TrnRosterParticipantIds);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantId(long id);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedIds(IEnumerable<long> SubstitutedIds);

        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedId(long id);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamIds(IEnumerable<long> TrnTeamIds);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamId(long id);
        /// <summary>
        /// Deleting by roster participant id returns a DeleteResponse for the caller to inspect.
        /// </summary>
        DeleteResponse DeleteTrnTeamParticipantsByRosterParticipantId(long rosterParticipantId);
        /// <summary>
        /// BowledScratchScore returns a plain int, while VirtualScratchScores and
        /// VirtualEnteringAverage below return nullable ints that callers must check for null.
        /// </summary>
        int BowledScratchScore(long TeamParticipantId);
        FENROVAN.WinLABS.Entities.TrnTeamParticipant GetTrnTeamParticipantByID(long TeamParticipantId);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByTeamID(long TeamId);
        List<FENROVAN.WinLABS.Entities.TrnTeamParticipant> GetTrnTeamParticipantsByRosterParticipantId(long participantId);
        /// <summary>
        /// MultipleEntryPriority is a plain string, so the implementation alone fixes its accepted
        /// values; ITournamentService declares the same signature.
        /// </summary>
        int? VirtualScratchScores(long VirtualEventId, string MultipleEntryPriority, long PersonId,
            List<long> IncludedEvents_BowledEventIds);
        int? VirtualEnteringAverage(long trnVirtualEventId, long personId);

        /// <summary>
        /// Takes the participant list as a whole and returns nothing; ITournamentService declares
        /// the same member.
        /// </summary>
        void UpdateTeamParticipantLineUp(List<TrnTeamParticipant> Participants);
        #endregion
    }
}
