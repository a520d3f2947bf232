/*
 * Lists the two handicap methods, individual and team, under collection "HM" with codes A and B
 * and ranks 1 and 2.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class HandicapMethods : Choice
    {
        public HandicapMethods() : base()
        { }

        public static HandicapMethods IndividualMethod = new HandicapMethods { Collection = "HM", Code = "A", Value = null, Rank = 1, Name = "Individual method" };
        public static HandicapMethods TeamMethod = new HandicapMethods { Collection = "HM", Code = "B", Value = null, Rank = 2, Name = "Team method" };
    }
}
