/*
 * Defines two shared Choice instances in collection "ALSP": code A at rank 1 and code B at rank 2,
 * each with a display name and a null Value.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AssignLanesStartingPosition : Choice
    {
        public AssignLanesStartingPosition()
        {
        }

        public static AssignLanesStartingPosition StartingLow = new AssignLanesStartingPosition() { Collection = "ALSP", Code = "A", Value = null, Rank = 1, Name = "Starting Low" };
        public static AssignLanesStartingPosition StartingHigh = new AssignLanesStartingPosition() { Collection = "ALSP", Code = "B", Value = null, Rank = 2, Name = "Starting High" };
    }
}
