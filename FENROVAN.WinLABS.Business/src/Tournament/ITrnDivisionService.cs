/*
 * Extends IDataChangeService for TrnDivision with event-based lookups, fee lookups and handicap
 * calculations; GetIndividualHandicap, getHandicap and GetEventDivisions match members of
 * ITournamentService.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
    public interface ITrnDivisionService : IDataChangeService<FENROVAN.WinLABS.Entities.TrnDivision>
    {
        List<FENROVAN.WinLABS.Entities.TrnDivision> GetTrnDivisionsByTrnEventIds(IEnumerable<long> TrnEventIds);
        List<FENROVAN.WinLABS.Entities.TrnDivision> GetTrnDivisionsByTrnEventId(long id);
        /// <summary>
        /// Both fee lookups take a division id plus a short players-per-team count and return a
        /// double, so team size is part of every fee query.
        /// </summary>
        double GetScratchFee(long scratchDivisionId, short playersPerTeam);
        double GetHandicapFee(long handicapDivisionId, short playersPerTeam);
        FENROVAN.WinLABS.Entities.TrnDivision GetTrnDivisionByID(long DivisionId);
        List<FENROVAN.WinLABS.Entities.TrnDivision> GetTrnDivisionsByEventID(long EventId);
        int GetIndividualHandicap(FENROVAN.WinLABS.Entities.TrnTeamParticipant Participant, FENROVAN.WinLABS.Entities.TrnDivision HandicappedDivision, FENROVAN.WinLABS.Entities.TrnEvent Event,
                List<FENROVAN.WinLABS.Entities.TrnIndividualGameScore> gameScores, int NumberOfPlayersOnThisTeam);
        /// <summary>
        /// useMaxHandicap defaults to null when a caller omits it.
        /// </summary>
        int getHandicap(FENROVAN.WinLABS.Entities.TrnDivision division, int enteringAverage, int gamePerSeries, bool? useMaxHandicap = null);
        List<SimpleLookup> GetEventDivisions(long sessionId);
    }
}
