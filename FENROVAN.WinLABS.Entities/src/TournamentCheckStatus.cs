/*
 * Declares the four tournament check states as shared static Choice instances in collection "TCS",
 * each with a Value of zero cast to short.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class TournamentCheckStatus : Choice
    {
        public TournamentCheckStatus() : base() { }
        public static TournamentCheckStatus NotPrinted = new TournamentCheckStatus { Collection = "TCS", Code = "A", Value = (short)0, Rank = 1, Name = "Not Printed" }; 
        public static TournamentCheckStatus Printed = new TournamentCheckStatus { Collection = "TCS", Code = "B", Value = (short)0, Rank = 2, Name = "Printed" };
        /// <summary>
        /// Rank puts Voided before Reconciled, but their codes run the other way (D, then C), so
        /// sorting by Code gives a different order than sorting by Rank.
        /// </summary>
        public static TournamentCheckStatus Voided = new TournamentCheckStatus { Collection = "TCS", Code = "D", Value = (short)0, Rank = 3, Name = "Voided" };
        public static TournamentCheckStatus Reconciled = new TournamentCheckStatus { Collection = "TCS", Code = "C", Value = (short)0, Rank = 4, Name = "Reconciled" };
    }
}
