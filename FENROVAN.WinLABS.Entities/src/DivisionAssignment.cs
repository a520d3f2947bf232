/*
 * Lists the two division assignment modes under collection "DA"; Manual has rank 1 though declared
 * second, and Automatic has an empty code.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class DivisionAssignment : Choice
    {
        public DivisionAssignment() : base()
        { }

        public static DivisionAssignment AutomaticDivisionAssignment = new DivisionAssignment { Collection = "DA", Code = "", Value = null, Rank = 2, Name = "Automatic Division Assignment" };
        public static DivisionAssignment ManualDivisionAssignment = new DivisionAssignment { Collection = "DA", Code = "MANUAL_DIVISION_ASSIGNMENT", Value = null, Rank = 1, Name = "Manual Division Assignment" };
    }
}
