/*
 * Defines two shared Choice instances in collection "ALM": code A at rank 1 and code B at rank 2,
 * both with a display name and null Value.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AssignLanesMethod : Choice
    {
        public AssignLanesMethod()
        {
        }

        public static AssignLanesMethod CenterOut = new AssignLanesMethod() { Collection = "ALM", Code = "A", Value = null, Rank = 1, Name = "Center Out" };
        public static AssignLanesMethod LowToHigh = new AssignLanesMethod() { Collection = "ALM", Code = "B", Value = null, Rank = 2, Name = "Low To High" };
    }
}
