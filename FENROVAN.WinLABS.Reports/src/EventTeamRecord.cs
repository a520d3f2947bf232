/*
 * Holds one bowler's slot on a team in an event as a read-only record: every property has a
 * private setter and is set only in the constructor, alongside the DataRow it came from.
 * SortKeyEventTeam derives a combined event-and-team key for grouping these records.
 */
namespace FENROVAN.WinLABS.Reports
{
    using System.Data;

    public class EventTeamRecord
    {
        public string SortKeyEventTeam
        {
            get
            {
                // For EventId 5 and TeamId 12 this yields "5~12"; being text, it orders as
                // strings, so "10~1" sorts before "5~12".
                return this.EventId + "~" + this.TeamId;
            }
        }

        public long EventId { get; private set; }
        public long TeamId { get; private set; }
        public int PlayersPerTeam { get; private set; }
        public string TeamName { get; private set; }
        public long PersonId { get; private set; }
        public int EntryNumber { get; private set; }
        public int Lineup { get; private set; }
        public string BowlerName { get; private set; }
        public DataRow Row { get; private set; }
 
        public EventTeamRecord(long eventId, long teamId, string teamName, long personId, 
            int entryNumber, int lineup, string bowlerName, int playersPerTeam, DataRow row)
        {
            this.EventId = eventId;
            this.TeamId = teamId;
            this.TeamName = teamName;
            this.PersonId = personId;
            this.EntryNumber = entryNumber;
            this.BowlerName = bowlerName;
            this.Lineup = lineup;
            this.PlayersPerTeam = playersPerTeam;
            this.Row = row;
        }
   }
}
