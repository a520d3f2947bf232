/*
 * Lists the two division kinds, handicapped and scratch, under collection "DT" with codes A and B
 * and ranks 1 and 2.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class DivisionTypes : Choice
    {
        public DivisionTypes() : base()
        { }

        public static DivisionTypes Handicapped = new DivisionTypes { Collection = "DT", Code = "A", Value = null, Rank = 1, Name = "Handicapped" };
        public static DivisionTypes Scratch = new DivisionTypes { Collection = "DT", Code = "B", Value = null, Rank = 2, Name = "Scratch" };
    }
}
