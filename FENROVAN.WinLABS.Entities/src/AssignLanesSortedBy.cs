/*
 * Defines two shared Choice instances in collection "ALSB", codes A and B ranked 1 and 2, each
 * created once when the class is first used.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AssignLanesSortedBy : Choice
    {
        public AssignLanesSortedBy()
        {
        }

        public static AssignLanesSortedBy DateReceived = new AssignLanesSortedBy() { Collection = "ALSB", Code = "A", Value = null, Rank = 1, Name = "Date Received" };
        public static AssignLanesSortedBy EnteringAverage = new AssignLanesSortedBy() { Collection = "ALSB", Code = "B", Value = null, Rank = 2, Name = "Entering Average" };
    }
}
