/*
 * TrnTeamParticipant provider contract. It adds lookups by substituted id, roster participant and
 * team, a count, and three virtual-event score queries that return nullable ints to the shared
 * get, save and delete operations.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ITrnTeamParticipantProvider :
        IProvider<TrnTeamParticipant>,
        IGetProvider<TrnTeamParticipant>,
        ISaveProvider<TrnTeamParticipant>,
        IDeleteProvider<TrnTeamParticipant>
    {
        /// <summary>
        /// The batch form takes any sequence of substituted ids, and the next method takes one id.
        /// Both return lists.
        /// </summary>
        List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedIds(IEnumerable<long> substitutedIds);
        List<TrnTeamParticipant> GetTrnTeamParticipantsBySubstitutedId(long id);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantIds(IEnumerable<long> trnRosterParticipantIds);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnRosterParticipantId(long id);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamIds(IEnumerable<long> trnTeamIds);
        List<TrnTeamParticipant> GetTrnTeamParticipantsByTrnTeamId(long id);
        int GetCount();

        List<TrnTeamParticipant> GetByTeamID(long teamId);
        List<TrnTeamParticipant> GetByRosterParticipantId(long participantId);
        /// <summary>
        /// Takes a virtual event id, a person id and any sequence of bowled event ids. It returns
        /// int?, so null is a possible result rather than a number.
        /// </summary>
        int? VirtualScratchScores_OrderByFirstSeries(long trnVirtualEventId, long personId, IEnumerable<long> IncludedEvents_BowledEventIds);
        /// <summary>
        /// Needs only the virtual event id and the person id. It also returns a nullable int.
        /// </summary>
        int? VirtualEnteringAverage(long trnVirtualEventId, long personId);
		/// <summary>
		/// Has the same parameters as the OrderByFirstSeries query but is named for ordering by
		/// high series. Its return type is also int?.
		/// </summary>
		int? VirtualScratchScores_OrderByHighSeries(long TrnVirtualEventID, long PersonId, IEnumerable<long> IncludedEvents_BowledEventIds);
    }
}
