/*
 * Lists the seven weekdays under collection "LD" as shared static Choice instances, Sunday first,
 * with codes A to G matching ranks 1 to 7.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class DaysOfTheWeek : Choice
    {
        public DaysOfTheWeek() : base()
        { }
     
        /// <summary>
        /// Rank is one more than the matching System.DayOfWeek value, which numbers Sunday as 0:
        /// Wednesday has rank 4 here while DayOfWeek.Wednesday is 3.
        /// </summary>
        public static DaysOfTheWeek Sunday = new DaysOfTheWeek{Collection = "LD", Code = "A", Value = null, Rank = 1, Name = "Sunday"};
        public static DaysOfTheWeek Monday = new DaysOfTheWeek{Collection = "LD", Code = "B", Value = null, Rank = 2, Name = "Monday"}; 
        public static DaysOfTheWeek Tuesday = new DaysOfTheWeek{Collection = "LD", Code = "C", Value = null, Rank = 3, Name = "Tuesday"}; 
        public static DaysOfTheWeek Wednesday = new DaysOfTheWeek{Collection = "LD", Code = "D", Value = null, Rank = 4, Name = "Wednesday"}; 
        public static DaysOfTheWeek Thursday = new DaysOfTheWeek{Collection = "LD", Code = "E", Value = null, Rank = 5, Name = "Thursday"}; 
        public static DaysOfTheWeek Friday = new DaysOfTheWeek{Collection = "LD", Code = "F", Value = null, Rank = 6, Name = "Friday"}; 
        public static DaysOfTheWeek Saturday = new DaysOfTheWeek{Collection = "LD", Code = "G", Value = null, Rank = 7, Name = "Saturday"}; 

    }
}
