/*
 * Bundles the EventTeamRecord entries of one team in one event with team-level values, in an
 * object whose fields are all readonly and assigned once by the constructor.
 */
using System.Collections.ObjectModel;


namespace FENROVAN.WinLABS.Reports
{
    public class RecordPerTeamAndEvent
    {
        /// <summary>
        /// Callers cannot change this collection, but it wraps an underlying list, so changes made
        /// to that list still show through.
        /// </summary>
        public readonly ReadOnlyCollection<EventTeamRecord> Records;

        /// <summary>
        /// Passed in rather than computed, so nothing here checks it against the records'
        /// SortKeyEventTeam.
        /// </summary>
        public readonly string EventTeamKey;
        public readonly long TeamId;
        public readonly string TeamName;
        public readonly long EventId;
        public readonly int TeamEntryNumber;
        public readonly int MinPlayersDifferent;

        public readonly double EnteringAverage;
 
        public readonly int PlayersPerTeam;

        public RecordPerTeamAndEvent(ReadOnlyCollection<EventTeamRecord> records, string eventTeamKey, long eventId, long teamId, 
                int teamEntryNumber, int minPlayersDifferent, string teamName, double enteringAverage,
                int playersPerTeam)
        {
            this.Records = records;
            this.EventTeamKey = eventTeamKey;
            this.TeamId = teamId;
            this.TeamEntryNumber = teamEntryNumber;
            this.MinPlayersDifferent = minPlayersDifferent;
            this.TeamName = teamName;
            this.EnteringAverage = enteringAverage;
            this.PlayersPerTeam = playersPerTeam;
            this.EventId = eventId;
        }
    }
}
