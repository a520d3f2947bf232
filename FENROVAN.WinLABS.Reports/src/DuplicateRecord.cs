/*
 * Holds one report row in settable properties. The constructor fills a first set of event, team
 * and bowler values. A second set of team and bowler values is left at its defaults, to be
 * assigned afterwards.
 */
namespace FENROVAN.WinLABS.Reports
{
    public class DuplicateRecord
    {
        public DuplicateRecord(long eventID, string eventName, long teamId, string teamName, int peopleInTeam, int entryNo, int lineup1, int average, string bowlerName)
        {
            EventID = eventID;
            EventName = eventName;
            TeamId = teamId;
            TeamName = teamName;
            PeopleInTeam = peopleInTeam;
            Lineup1 = lineup1;
            EntryNo = entryNo;
            Average = average;
            BowlerName = bowlerName;
        }

        public long EventID { get; set; }
        public string EventName { get; set; }
        public long TeamId { get; set; }
        public string TeamName { get; set; }
        public int PeopleInTeam { get; set; }
        public int EntryNo { get; set; }
        public int Lineup1 { get; set; }
        public int Average { get; set; }
        public string BowlerName { get; set; }
        /// <summary>
        /// The constructor does not set the properties from here down, so they stay 0 or null until
        /// they are assigned.
        /// </summary>
        public long TeamId2 { get; set; }
        public int EntryNoC2 { get; set; }
        public int Lineup2 { get; set; }
        public int AverageC2 { get; set; }
        public string BowlerNameC2 { get; set; }
        public string TeamName2 { get; set; }
    }
}
