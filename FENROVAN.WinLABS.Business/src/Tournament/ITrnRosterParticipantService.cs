/*
 * Extends IDataChangeService for TrnRosterParticipant with lookups by entry or person ids, a
 * delete by entry, line-up reordering, entering-average verification and an existence check.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnRosterParticipantService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnRosterParticipant>
    {
        #region TrnRosterParticipantService

        List<FENROVAN.WinLABS.Entities.TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryIds(IEnumerable<long> TrnEntryIds);
        List<FENROVAN.WinLABS.Entities.TrnRosterParticipant> GetTrnRosterParticipantsByTrnEntryId(long id);
        List<FENROVAN.WinLABS.Entities.TrnRosterParticipant> GetTrnRosterParticipantsByPersonIds(IEnumerable<long> PersonIds);
        List<FENROVAN.WinLABS.Entities.TrnRosterParticipant> GetTrnRosterParticipantsByPersonId(long id);
        DeleteResponse DeleteTrnRosterParticipantsByEntryId(long entryId);

        FENROVAN.WinLABS.Entities.TrnRosterParticipant GetTrnRosterParticipantByID(long RosterParticipantId);
        List<TrnRosterParticipant> GetTrnRosterParticipantsByEntryID(long entryId);
        void RefreshRosterParticipantOrderByLineUp(long entryId);

        /// <summary>
        /// TournamentId and EnteringAverage are nullable while EnteringAverageVerified is a plain
        /// bool; ITournamentService declares the same member.
        /// </summary>
        bool VerifyEnteringAverageAndSaveRosterParticipantAndTeam(long rosterParticipantId, long EntryId,
            long? TournamentId, short? EnteringAverage, bool EnteringAverageVerified);

        /// <summary>
        /// Exists takes a nullable id, so a caller holding a substituted id that may be null can
        /// pass it as is.
        /// </summary>
        bool Exists(long? substitutedId);

        #endregion

    }
}
