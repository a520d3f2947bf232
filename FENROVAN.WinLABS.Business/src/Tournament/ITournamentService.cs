/*
 * Declares a broad tournament contract whose members walk the data from tournaments down through
 * sessions, events, squads, divisions, teams, entries, roster participants and game scores, most
 * of them fetched by the long id of their parent. Many members repeat, with matching parameters,
 * ones on the narrower Trn* interfaces in this folder, such as GetTrnSquadByID, AutoAssignLanes,
 * getHandicap and PostEventEntryFee. CalculateEnteringAverage and CalculateHandicap take a TrnTeam
 * with its TrnEvent and hand back a TrnTeam. The bulk Update*, CheckForDuplicate* and AssignRanks
 * members work from event, division and session ids and report only through a bool or nothing.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    #region TournamentService
    public interface ITournamentService
    {
        List<FENROVAN.WinLABS.Entities.Tournament> GetTournaments();
        FENROVAN.WinLABS.Entities.Tournament Get(long id);
        FENROVAN.WinLABS.Entities.Tournament GetByTrnEntryId(long entryId);
        long Save(FENROVAN.WinLABS.Entities.Tournament tournament);
        List<TrnEvent> GetTrnEventsByOBsessionID(long OBsessionId);
        TrnEvent GetTrnEventByID(long EventId);
        TrnEvent GetEventSharingSquadWithThisEvent(long selectedEventId);
        /// <summary>
        /// DivisionType is a plain string, so the implementation, not this signature, decides which
        /// values select which division; ITrnEventService declares the same member.
        /// </summary>
        TrnDivision AssignedDivision(TrnEvent Event, string DivisionType, TrnTeam Team);

        List<TrnSquad> GetTrnSquadsByEventID(long EventId);
        TrnSquad GetTrnSquadByID(long SquadId);
        int GetNbrOfCompletedTeams(long EventId, long SquadId);
        /// <summary>
        /// VerifyAverages and VerifyMemberships each pair the squad with a nullable session id and
        /// a skip flag and return only a bool, so no per-record detail comes back through the
        /// signature.
        /// </summary>
        bool VerifyAverages(TrnSquad squad, long? SelectedSessionId, bool SkipAverages);
        bool VerifyMemberships(TrnSquad squad, long? SelectedSessionId, bool SkipMemberships);
        /// <summary>
        /// AssignMethod, AssignBy and StartWith are untyped strings, so only the implementation
        /// behind this member and its twin on ITrnSquadService fixes their accepted values.
        /// </summary>
        bool AutoAssignLanes(TrnSquad squad, long? SelectedSessionId, string AssignMethod, string AssignBy, string StartWith);

        List<TrnDivision> GetTrnDivisionsByEventID(long EventId);
        TrnDivision GetTrnDivisionByID(long DivisionId);
        int GetIndividualHandicap(TrnTeamParticipant Participant, TrnDivision HandicappedDivision, TrnEvent Event,
            List<TrnIndividualGameScore> gameScores, int NumberOfPlayersOnThisTeam);

        /// <summary>
        /// Because UseMaxHandicap defaults to null, a caller that leaves it out passes null, not
        /// false, and the implementation decides what null means.
        /// </summary>
        int getHandicap(TrnDivision Division, int EnteringAverage, int GamePerSeries, bool? UseMaxHandicap = null);
        List<SimpleLookup> GetEventDivisions(long sessionId);

        List<TrnDivisionPrize> GetTrnDivisionPrizesByDivisionId(long DivisionId);
        TrnDivisionPrize GetTrnDivisionPrizeByID(long DivisionPrizeId);

        List<TrnTeam> GetTrnTeamsBySquadID(long SquadId);
        List<TrnTeam> GetTrnTeamsByDivisionID(long DivisionId);
        List<TrnTeam> GetTrnTeamsByEntryID(long EntryId);
        List<TrnTeam> GetTrnTeamsByEventID(long EventId);
        List<TrnTeam> GetTrnTeamsByEventAndDivision(long eventId, long divisionId, string divisionType,
            bool hideDuplicateTeams);

        TrnTeam GetTrnTeamByID(long TeamId);

        void DeleteTeamsByEntryAndEventID(long EventId, long EntryId);

        TrnTeam Autofill_Team(long EntryId, long EventId, long teamId, string teamName);
        List<TrnTeam> Autofill_Singles(long EntryId, long EventId, List<TrnTeamParticipant> teamParticipants);

        /// <summary>
        /// The overload taking an id returns the TrnTeam, while the one below it takes a TrnTeam
        /// and returns nothing, so any result of that call must be read from the passed team or
        /// from a later lookup.
        /// </summary>
        TrnTeam AssignRecapSheetNumber(long TrnTeamId);
        void AssignRecapSheetNumber(TrnTeam team);


        TrnTeam CalculateEnteringAverage(TrnTeam Team, TrnEvent Event);
        TrnTeam CalculateHandicap(TrnTeam Team, TrnEvent Event);
        void UpdateVirtualEventTeams(long entryId, long EventId);
        bool UpdateTeamNames(long eventId, long divisionId);
        bool UpdateScratchScores(long eventId, long divisionId, long sessionId);
        bool UpdateEnteringAverage(long eventId, long divisionId);
        void UpdateHandicap(long eventId, long divisionId);
        void ResetDuplicateTeamsByEventId(long eventId);
        void MarkAsDuplicate(long teamId);
        /// <summary>
        /// Of the three duplicate checks only KeepPaid takes a division id; all three take the
        /// event itself and a flag about existing duplicates, and each returns a bool.
        /// </summary>
        bool CheckForDuplicateKeepPaid(TrnEvent trnEvent, long divisionId, bool removeExistingDuplicates);
        bool CheckForDuplicateKeepHighest(TrnEvent trnEvent, bool removeExistingDuplicates);
        bool CheckForDuplicateKeepFirst(TrnEvent trnEvent, bool removeExistingDuplciates);
        bool AssignRanks(TrnEvent trnEvent, long divisionId, long sessionId);


        List<TrnIncludedEvent> GetTrnIncludedEventsByVirtualEventId(long VirtualEventId);
        TrnIncludedEvent GetTrnIncludedEventsByID(long TrnIncludedEventId);

        TrnEntry GetTrnEntryByID(long EntryId);
        List<TrnEntry> GetTrnEntriesBySessionId(long ssessionId);
        void SychronizeDoublesAndSinglesParticipation(long EntryId, long DoublesEventId, long SinglesEventId);
        TrnTeam GetTeamOFRosterParticipant(long EntryId, long RosterParticipantId, long EventId);

        bool PostEventEntryFee(long TrnEntryID, long EventId, double EntryFee, DateTime TransactionDate,
            bool ReloadBeforeUpdate);

        List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactionsByEntryID(long entryId);
        TrnEntryAcctTransaction GetTrnEntryAcctTransactionByID(long transactionId);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByTeamID(long TeamId);
        TrnTeamParticipant GetTrnTeamParticipantByID(long TeamParticipantId);
        /// <summary>
        /// The nullable int return means a caller must handle null apart from a score of zero.
        /// </summary>
        int? VirtualScratchScores(long VirtualEventId, string MultipleEntryPriority, long PersonId,
            List<long> IncludedEvents_BowledEventIds);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByRosterParticipantId(long rosterParticipantId);
        TrnRosterParticipant GetTrnRosterParticipantByID(long RosterParticipantId);
       
        List<TrnRosterParticipant> GetTrnRosterParticipantsByEntryID(long entryId);
        void RefreshRosterParticipantOrderByLineUp(long entryId);

        bool VerifyEnteringAverageAndSaveRosterParticipantAndTeam(long rosterParticipantId, long EntryId,
            long? TournamentId, short? EnteringAverage, bool EnteringAverageVerified);
        Person GetPersonByID(long personId);
        void CopyEvents(long tournamentId, long copiedSessionId);
        List<FENROVAN.WinLABS.Entities.Tournament> GetActiveTournaments();

        List<TrnIndividualGameScore> GetTrnIndividualGameScoresByTrnTeamParticipantID(long TeamParticipantId);
        void UpdateAverageAndDivisionAndHandicap(TrnTeam Team, TrnEvent Event);
        /// <summary>
        /// The participant id and the first-substitute game, frame and score are all nullable, so a
        /// call may pass null for any of them.
        /// </summary>
        bool SubstituteBowler(long? SelectedParticipantId, long SubstituteRosterBowlerId, short? FirstSubGameBowled, short? FirstSubFrameBowled,
            short? FirstSubGameScore);
        void RebuildRegisterforAllEntries(long obsessionId);
        void RebuildAllEntries(long obsessionId);
        void UpdateTeamParticipantLineUp(List<TrnTeamParticipant> Participants);
        ChangeResponse ChangeOwner(long fromPersonId, long targetPersonId);
    }
    #endregion
}
