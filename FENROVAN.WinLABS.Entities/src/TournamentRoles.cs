/*
 * Declares the tournament role options as shared static Choice instances in collection "TR", each
 * with a null Value.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class TournamentRoles : Choice 
    {
        public TournamentRoles() : base() { }
        /// <summary>
        /// Ranks here start at 27 rather than 1, so when ordered by Rank these roles come after any
        /// choices with lower ranks.
        /// </summary>
        public static TournamentRoles TournamentEntryContact = new TournamentRoles { Collection = "TR", Code = "A", Value = null, Rank = 27, Name = "Tournament Entry Contact"};
        public static TournamentRoles TournamentConfirmedBowler = new TournamentRoles { Collection = "TR", Code = "B", Value = null, Rank = 28, Name = "Tournament Confirmed Bowler"};
        public static TournamentRoles TournamentUnConfirmedBowler = new TournamentRoles { Collection = "TR", Code = "C", Value = null, Rank = 29, Name = "Tournament Unconfirmed Bowler" };
    }
}
