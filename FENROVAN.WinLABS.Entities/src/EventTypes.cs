/*
 * Lists two event kinds, bowled and virtual, under collection "ET" with codes A and B and ranks 1
 * and 2.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class EventTypes : Choice
    {
        public EventTypes() : base()
        { }

        public static EventTypes EventBowled = new EventTypes { Collection = "ET", Code = "A", Value = null, Rank = 1, Name = "Event Bowled" };
        public static EventTypes EventVirtual = new EventTypes { Collection = "ET", Code = "B", Value = null, Rank = 2, Name = "Event Virtual" };
    }
}
