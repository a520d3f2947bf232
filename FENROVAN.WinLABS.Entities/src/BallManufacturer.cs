/*
 * Lists ball manufacturers under collection "BM" as shared static Choice instances. Each code is
 * the entry's rank written as a decimal string, running "1" to "22" in alphabetical order of the
 * display names, and Value is null throughout.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class BallManufacturer : Choice
    {
        public BallManufacturer() : base()
        { }


        /// <summary>
        /// A C# identifier cannot begin with a digit, so the field for the display name "900
        /// Global" is spelled Global900 while the Name string keeps the digits first.
        /// </summary>
        public static BallManufacturer Global900 = new BallManufacturer { Collection = "BM", Code = "1", Value = null, Rank = 1, Name = "900 Global" };
        public static BallManufacturer ABS = new BallManufacturer { Collection = "BM", Code = "2", Value = null, Rank = 2, Name = "ABS" };
        public static BallManufacturer AMF = new BallManufacturer { Collection = "BM", Code = "3", Value = null, Rank = 3, Name = "AMF" };
        public static BallManufacturer AZO = new BallManufacturer { Collection = "BM", Code = "4", Value = null, Rank = 4, Name = "AZO" };
        public static BallManufacturer Brunswick = new BallManufacturer { Collection = "BM", Code = "5", Value = null, Rank = 5, Name = "Brunswick" };
        public static BallManufacturer Columbia = new BallManufacturer { Collection = "BM", Code = "6", Value = null, Rank = 6, Name = "Columbia" };
        public static BallManufacturer DV8 = new BallManufacturer { Collection = "BM", Code = "7", Value = null, Rank = 7, Name = "DV8" };
        public static BallManufacturer Dynothane = new BallManufacturer { Collection = "BM", Code = "8", Value = null, Rank = 8, Name = "Dynothane" };
        public static BallManufacturer Ebonite = new BallManufacturer { Collection = "BM", Code = "9", Value = null, Rank = 9, Name = "Ebonite" };
        /// <summary>
        /// From here codes have two characters; compared as strings "10" sorts before "2", so
        /// numeric order must come from Rank or from parsing the code, not from comparing codes as
        /// text.
        /// </summary>
        public static BallManufacturer EliteBowling = new BallManufacturer { Collection = "BM", Code = "10", Value = null, Rank = 10, Name = "Elite Bowling" };
        public static BallManufacturer Hammer = new BallManufacturer { Collection = "BM", Code = "11", Value = null, Rank = 11, Name = "Hammer" };
        /// <summary>
        /// The display name "Lane #1" holds a '#', which an identifier cannot contain, so the field
        /// is named LaneOne.
        /// </summary>
        public static BallManufacturer LaneOne = new BallManufacturer { Collection = "BM", Code = "12", Value = null, Rank = 12, Name = "Lane #1" };
        public static BallManufacturer LaneMasters = new BallManufacturer { Collection = "BM", Code = "13", Value = null, Rank = 13, Name = "Lane Masters" };
        public static BallManufacturer LordField = new BallManufacturer { Collection = "BM", Code = "14", Value = null, Rank = 14, Name = "Lord Field" };
        public static BallManufacturer MoRich = new BallManufacturer { Collection = "BM", Code = "15", Value = null, Rank = 15, Name = "MoRich" };
        public static BallManufacturer Motiv = new BallManufacturer { Collection = "BM", Code = "16", Value = null, Rank = 16, Name = "Motiv" };
        public static BallManufacturer Radical = new BallManufacturer { Collection = "BM", Code = "17", Value = null, Rank = 17, Name = "Radical" };
        public static BallManufacturer Rotogrip = new BallManufacturer { Collection = "BM", Code = "18", Value = null, Rank = 18, Name = "Rotogrip" };
        public static BallManufacturer Seismic = new BallManufacturer { Collection = "BM", Code = "19", Value = null, Rank = 19, Name = "Seismic" };
        public static BallManufacturer Storm = new BallManufacturer { Collection = "BM", Code = "20", Value = null, Rank = 20, Name = "Storm" };
        public static BallManufacturer Track = new BallManufacturer { Collection = "BM", Code = "21", Value = null, Rank = 21, Name = "Track" };
        public static BallManufacturer Visionary = new BallManufacturer { Collection = "BM", Code = "22", Value = null, Rank = 22, Name = "Visionary" };

    }
}
