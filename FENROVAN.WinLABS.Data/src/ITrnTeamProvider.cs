/*
 * TrnTeam provider contract. Beyond the shared get, save and delete operations and lookups by
 * division, entry, event and squad, it declares queries that join teams with roster participants.
 * It also declares per-event scoring updates and a recap-sheet numbering repair.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnTeamProvider :
        IProvider<TrnTeam>,
        IGetProvider<TrnTeam>,
        ISaveProvider<TrnTeam>,
        IDeleteProvider<TrnTeam>
    {
        List<TrnTeam> GetTrnTeamsByHandicappedDivisionIds(IEnumerable<long> handicappedDivisionIds);
        List<TrnTeam> GetTrnTeamsByHandicappedDivisionId(long id);
        List<TrnTeam> GetTrnTeamsByScratchDivisionIds(IEnumerable<long> scratchDivisionIds);
        List<TrnTeam> GetTrnTeamsByScratchDivisionId(long id);
        List<TrnTeam> GetTrnTeamsByTrnEntryIds(IEnumerable<long> trnEntryIds);
        List<TrnTeam> GetTrnTeamsByTrnEntryId(long id);
        List<TrnTeam> GetTrnTeamsByTrnEventIds(IEnumerable<long> trnEventIds);
        List<TrnTeam> GetTrnTeamsByTrnEventId(long id);
        List<TrnTeam> GetTrnTeamsByTrnSquadIds(IEnumerable<long> trnSquadIds);
        List<TrnTeam> GetTrnTeamsByTrnSquadId(long id);
        int GetCount();

        List<TrnTeam> GetBySquadID(long squadId);
        List<TrnTeam> GetByEntryID(long entryId);
        List<TrnTeam> GetByEventID(long eventId);
        /// <summary>
        /// Filters by event and division. The divisionType string and the hideDuplicateTeams flag
        /// shape which teams come back.
        /// </summary>
        List<TrnTeam> GetByEventAndDivision(long eventId, long divisionId, string divisionType, bool hideDuplicateTeams);

		/// <summary>
		/// Takes one id and returns TrnTeamRosterParticipantSquad rows rather than TrnTeam
		/// entities.
		/// </summary>
		List<TrnTeamRosterParticipantSquad> GetTrnTeamRosterParticipantSquads(long id);

        List<TrnTeam> GetByEventDivisionSession(long eventId, long divisionId, long sessionId);
        /// <summary>
        /// Both update methods take the same event, division and session ids. Each returns a bool,
        /// and they differ only in whether bowled or virtual scratch scores are updated.
        /// </summary>
        bool UpdateBowledScratchScore(long eventId, long divisionId, long sessionId);
        bool UpdateVirtualScratchScore(long eventId, long divisionId, long sessionId);

        /// <summary>
        /// Takes a divisionType string just as GetByEventAndDivision does, and returns
        /// TrnTeamRosterParticipant rows for one event.
        /// </summary>
        List<TrnTeamRosterParticipant> GetTrnTeamRosterParticipants(long eventId, string divisionType);
        /// <summary>
        /// Person ids arrive as a single string, not as a sequence of longs. These three overloads
        /// share that string parameter.
        /// </summary>
        List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList);
        /// <summary>
        /// This overload adds an int score to the event id and person id string.
        /// </summary>
        List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList, int score);
	    /// <summary>
	    /// This overload adds a DateTime for when bowling begins in place of a score.
	    /// </summary>
	    List<TrnTeamRosterParticipantCount> GetTrnTeamRosterParticipantCount(long eventId, string personIdList, System.DateTime bowlingBegins);
        List<TrnTeamRosterParticipantScore> GetTrnTeamRosterParticipantScores(long eventId);

        /// <summary>
        /// Takes an OBSession id and an eventBowled string and returns nothing, so callers see no
        /// result from it.
        /// </summary>
        void FixDuplicateRecapSheetNumbers(long obSessionId, string eventBowled);
    }
}
