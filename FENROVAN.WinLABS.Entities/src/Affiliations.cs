/*
 * Defines four shared Choice instances in collection "AA", with codes D, E, F and U, ranks 1 to 4
 * in declaration order, and null Value.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class Affiliations : Choice
    {
        public Affiliations()
        {

        }


        /// <summary>
        /// Rank, not Code, gives the order here: the fourth entry jumps to code "U".
        /// </summary>
        public static Affiliations ABC = new Affiliations() { Collection = "AA", Code = "D", Value = null, Rank = 1, Name = "ABC" };
        public static Affiliations WIBC = new Affiliations() { Collection = "AA", Code = "E", Value = null, Rank = 2, Name = "WIBC" };
        public static Affiliations YABA = new Affiliations() { Collection = "AA", Code = "F", Value = null, Rank = 3, Name = "YABA" };
        public static Affiliations FENROVAN = new Affiliations() { Collection = "AA", Code = "U", Value = null, Rank = 4, Name = "FENROVAN" };
    }
}
