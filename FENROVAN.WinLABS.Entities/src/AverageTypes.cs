/*
 * Lists the three average kinds under collection "AVT" as shared static Choice instances; codes A
 * to C line up with ranks 1 to 3 and Value is left null.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AverageTypes : Choice
    {
        public AverageTypes() : base()
        { }

        public static AverageTypes EstablishedAverage = new AverageTypes { Collection = "AVT", Code = "A", Value = null, Rank = 1, Name = "Established Average" };
        public static AverageTypes BookAverage = new AverageTypes { Collection = "AVT", Code = "B", Value = null, Rank = 2, Name = "Book Average" };
        public static AverageTypes CompositeAverage = new AverageTypes { Collection = "AVT", Code = "C", Value = null, Rank = 3, Name = "Composite Average" };
    }
}
