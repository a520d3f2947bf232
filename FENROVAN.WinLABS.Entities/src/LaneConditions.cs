/*
 * Lists lane condition ratings under collection "LC"; each entry except None carries an integer
 * Value equal to its numeric code.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class LaneConditions : Choice
    {
        public LaneConditions() : base()
        { }

        /// <summary>
        /// Values are distinct powers of two, 1 to 32, so any set of them adds up to a unique
        /// total, for example Red plus Blue gives 5; ranks here start at 0.
        /// </summary>
        public static LaneConditions Red = new LaneConditions { Collection = "LC", Code = "1", Value = 1, Rank = 0, Name = "Red (Standard House)" };
        public static LaneConditions White = new LaneConditions { Collection = "LC", Code = "2", Value = 2, Rank = 1, Name = "White" };
        public static LaneConditions Blue = new LaneConditions { Collection = "LC", Code = "4", Value = 4, Rank = 2, Name = "Blue" };
        public static LaneConditions Sport = new LaneConditions { Collection = "LC", Code = "8", Value = 8, Rank = 3, Name = "Sport" };
        /// <summary>
        /// SportChallenge shares rank 3 with Sport, so Rank alone does not order these two.
        /// </summary>
        public static LaneConditions SportChallenge = new LaneConditions { Collection = "LC", Code = "32", Value = 32, Rank = 3, Name = "Sport/Challenge" };
        public static LaneConditions NonRegisteredSport = new LaneConditions { Collection = "LC", Code = "16", Value = 16, Rank = 4, Name = "Non-Registered Sport" };
        /// <summary>
        /// None has code "0", a null Value and rank 1000, which puts it after every other entry in
        /// rank order.
        /// </summary>
        public static LaneConditions None = new LaneConditions { Collection = "LC", Code = "0", Value = null, Rank = 1000, Name = "None" };
    }
}
