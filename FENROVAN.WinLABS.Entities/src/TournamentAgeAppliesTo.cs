/*
 * Declares three shared Choice instances in collection "TA" that name whom a tournament age
 * applies to.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class TournamentAgeAppliesTo : Choice
    {
        public TournamentAgeAppliesTo() : base() { }
        /// <summary>
        /// Each option has its own Code (A to C) within the "TA" collection, and Value is null for
        /// all three.
        /// </summary>
        public static TournamentAgeAppliesTo Youngest = new TournamentAgeAppliesTo { Collection = "TA", Code = "A", Value = null, Rank = 1, Name = "Youngest" };
        public static TournamentAgeAppliesTo Oldest = new TournamentAgeAppliesTo { Collection = "TA", Code = "B", Value = null, Rank = 2, Name = "Oldest" };
        public static TournamentAgeAppliesTo Team = new TournamentAgeAppliesTo { Collection = "TA", Code = "C", Value = null, Rank = 2, Name = "Team" };
    }
}
