/*
 * Lists two lane kinds, Standard and Sport, under collection "GL"; this Sport, code B, is separate
 * from LaneConditions.Sport.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class LaneChoices : Choice
    {
        public LaneChoices() : base()
        { }

        public static LaneChoices Standard = new LaneChoices { Collection = "GL", Code = "A", Value = null, Rank = 1, Name = "Standard" };
        public static LaneChoices Sport = new LaneChoices { Collection = "GL", Code = "B", Value = null, Rank = 2, Name = "Sport" };
    }
}
