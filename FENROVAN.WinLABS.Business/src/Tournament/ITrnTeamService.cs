using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{   
    /// <summary>
    /// Team contract for tournament events, built on IDataChangeService&lt;TrnTeam&gt;. The
    /// generated lookups take a list of IDs or a single ID, and the rest are custom rules for
    /// names, scores, ranks and duplicates.
    /// </summary>
    public interface ITrnTeamService : Business.IDataChangeService<TrnTeam>
    {
        #region Generated Code

        /// <summary>
        /// Get all TrnTeams entities by HandicappedDivisionIdIN (ID list)
        /// </summary>
        /// <param name="HandicappedDivisionIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<TrnTeam> GetTrnTeamsByHandicappedDivisionIds(IEnumerable<long> HandicappedDivisionIds);

        /// <summary>
        /// Get all TrnTeams entities by HandicappedDivisionIdIN (single ID passed in)
        /// </summary>
        List<TrnTeam> GetTrnTeamsByHandicappedDivisionId(long id);

        /// <summary>
        /// Get all TrnTeams entities by ScratchDivisionIdIN (ID list)
        /// </summary>
        /// <param name="ScratchDivisionIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<TrnTeam> GetTrnTeamsByScratchDivisionIds(IEnumerable<long> ScratchDivisionIds);

        /// <summary>
        /// Get all TrnTeams entities by ScratchDivisionIdIN (single ID passed in)
        /// </summary>
        List<TrnTeam> GetTrnTeamsByScratchDivisionId(long id);

        /// <summary>
        /// Get all TrnTeams entities by TrnEntryIdIN (ID list)
        /// </summary>
        /// <param name="TrnEntryIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<TrnTeam> GetTrnTeamsByTrnEntryIds(IEnumerable<long> TrnEntryIds);

        /// <summary>
        /// Get all TrnTeams entities by TrnEntryIdIN (single ID passed in)
        /// </summary>
        List<TrnTeam> GetTrnTeamsByTrnEntryId(long id);

        /// <summary>
        /// Get all TrnTeams entities by TrnEventIdIN (ID list)
        /// </summary>
        /// <param name="TrnEventIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<TrnTeam> GetTrnTeamsByTrnEventIds(IEnumerable<long> TrnEventIds);

        /// <summary>
        /// Get all TrnTeams entities by TrnEventIdIN (single ID passed in)
        /// </summary>
        List<TrnTeam> GetTrnTeamsByTrnEventId(long id);

        /// <summary>
        /// Get all TrnTeams entities by TrnSquadIdIN (ID list)
        /// </summary>
        /// <param name="TrnSquadIds">Convenience property to accept a List of longs instead of IEnumerable</param>
        List<TrnTeam> GetTrnTeamsByTrnSquadIds(IEnumerable<long> TrnSquadIds);

        /// <summary>
        /// Get all TrnTeams entities by TrnSquadIdIN (single ID passed in)
        /// </summary>
        List<TrnTeam> GetTrnTeamsByTrnSquadId(long id);

        #endregion
        #region Custom Code
        /// <summary>
        /// Note the order: the event ID comes first and the entry ID second, which is the reverse
        /// of the method name.
        /// </summary>
        List<TrnTeam> GetTeamsByEntryAndEventID(long eventId, long entryId);
        TrnTeam GetTrnTeamByID(long TeamId);
        List<TrnTeam> GetTrnTeamsBySquadID(long SquadId);
        List<TrnTeam> GetTrnTeamsByDivisionID(long DivisionId);
        List<TrnTeam> GetTrnTeamsByEntryID(long EntryId);
        List<TrnTeam> GetTrnTeamsByEventID(long EventId);
        /// <summary>
        /// divisionType names which division the divisionId refers to, since a team carries both a
        /// handicapped and a scratch division ID.
        /// </summary>
        List<TrnTeam> GetTrnTeamsByEventAndDivision(long eventId,
                                                    long divisionId,
                                                    string divisionType,
                                                    bool hideDuplicateTeams);

        /// <summary>
        /// Ranks are recalculated across the given divisions for one session, and onProgress is
        /// raised as the work moves on. The duplicate flags control whether duplicate teams are
        /// detected first and whether existing duplicate markers are cleared.
        /// </summary>
        void UpdateAllRanks(long sessionId,
            bool checkForDuplicateTeam,
            bool removeDuplicateMarkerFromTeams,
            List<TrnDivision> trnDivisions,
            Action<FENROVANSystem.ProgressInfo> onProgress);

        /// <summary>
        /// The entry is passed alongside the team, so the name can draw on entry data as well as
        /// team data.
        /// </summary>
        string GetTeamName(TrnTeam team, TrnEntry entry);
        string GetDoublesTeamName(long teamId);
        string GetSinglesTeamName(TrnRosterParticipant rosterParticipant);
        /// <summary>
        /// There are three overloads that build a singles name, starting from a roster participant,
        /// a person or a team ID.
        /// </summary>
        string GetSinglesTeamName(Person bowler);
        string GetSinglesTeamName(long teamId);




        string GetAllEventsTeamName(long teamId);
    
        bool UpdateTeamNames(long eventId, long divisionId);
        /// <summary>
        /// Returns a string rather than a flag, unlike the UpdateTeamNames(eventId, divisionId)
        /// overload above.
        /// </summary>
        string UpdateTeamNames_Teams(long eventId, long entryId, string teamName);
        TrnTeam CreateTeamNames_DoubleOrSingles(TrnTeam trnTeam, TrnEvent trnEvent);
        bool UpdateScratchScores(long eventId, long divisionId, long sessionId);
        void CalculateScratchScore(TrnTeam trnTeam, TrnEvent trnEvent);
        /// <summary>
        /// Each of these takes a list of teams and returns a list ordered by when the entry was
        /// received.
        /// </summary>
        List<TrnTeam> SortTeamByEntryReceived_Asc(List<TrnTeam> teams);
        List<TrnTeam> SortTeamByEntryReceived_Desc(List<TrnTeam> teams);
        List<TrnTeam> SortTeamByEntryReceived_Desc2(List<TrnTeam> teams);
        bool UpdateEnteringAverage(long eventId, long divisionId);
        /// <summary>
        /// Returns null when no entering average is available for this participant in the virtual
        /// event.
        /// </summary>
        int? VirtualEnteringAverage(long trnVirtualEventID, long rosterParticipantId);

        void UpdateHandicap(long eventId, long divisionId);
        void ResetDuplicateTeamsByEventId(long eventId);
        void MarkAsDuplicate(long teamId);
        /// <summary>
        /// There are three duplicate strategies, keeping the paid team, the highest-scoring team or
        /// the first team. removeExistingDuplicates controls whether earlier duplicate marks are
        /// cleared before the check runs.
        /// </summary>
        bool CheckForDuplicateKeepPaid(TrnEvent trnEvent, long divisionId, bool removeExistingDuplicates);
        bool CheckForDuplicateKeepHighest(TrnEvent trnEvent, bool removeExistingDuplicates);
        bool CheckForDuplicateKeepFirst(TrnEvent trnEvent, bool removeExistingDuplicates);
        bool AssignRanks(TrnEvent trnEvent, long divisionId, long sessionId);
        /// <summary>
        /// The substitution point is given by game and frame, each of which may be null.
        /// FirstSubGameScore records the score in the game where the substitute first bowled.
        /// </summary>
        bool SubstituteBowler(long? SelectedParticipantId, long SubstituteRosterBowlerId, short? FirstSubGameBowled,
            short? FirstSubFrameBowled, short? FirstSubGameScore);
        /// <summary>
        /// Both of these return a TrnTeam, so callers should use the returned instance.
        /// </summary>
        TrnTeam CalculateEnteringAverage(TrnTeam Team, TrnEvent Event);
        TrnTeam CalculateHandicap(TrnTeam Team, TrnEvent Event);
        void UpdateDivision(TrnTeam Team, TrnEvent Event);
        /// <summary>
        /// Recomputes the average, the division and the handicap together, because the division and
        /// the handicap depend on the average.
        /// </summary>
        void UpdateAverageAndDivisionAndHandicap(TrnTeam Team, TrnEvent Event);
        DeleteResponse DeleteTeamsByEntryAndEventID(long eventId, long entryId);
        TrnTeam Autofill_Team(long entryId, long eventId, long teamId, string teamName);
        List<TrnTeam> Autofill_Singles(long EntryId, long EventId, List<TrnTeamParticipant> teamParticipants);
        /// <summary>
        /// There are three overloads that assign recap sheet numbers, working from a team ID, a
        /// team instance or a whole tournament.
        /// </summary>
        TrnTeam AssignRecapSheetNumber(long TrnTeamId);
        void AssignRecapSheetNumber(TrnTeam team);
        void AssignRecapSheetNumberByTournamentId(long tournamentId);
        TrnTeam GetTeamOFRosterParticipant(long entryId, long rosterParticipantId, long EventId);
        void UpdateVirtualEventTeams(long entryId, long eventId);
        /// <summary>
        /// Repairs recap sheet numbers that have been repeated within one session for the given
        /// eventBowled.
        /// </summary>
        void FixDuplicateRecapSheetNumbers(long obSessionId, string eventBowled);
        #endregion

    } 
}
