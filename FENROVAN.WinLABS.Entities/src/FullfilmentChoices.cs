/*
 * Lists award fulfilment sources under collection "WT" as shared static Choice instances; Local,
 * State and Center take the first letter of their names as codes.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class FullfilmentChoices : Choice
    {
        public FullfilmentChoices() : base()
        { }
        
        /// <summary>
        /// Empty is a blank choice with code Z and an empty Name at rank 1, so it precedes every
        /// named option in rank order; AwardEligibilityChoices uses the same pattern.
        /// </summary>
        public static FullfilmentChoices Empty = new FullfilmentChoices { Collection = "WT", Code = "Z", Value = null, Rank = 1, Name = "" };
        public static FullfilmentChoices Local = new FullfilmentChoices { Collection = "WT", Code = "L", Value = null, Rank = 2, Name = "Local" };
        public static FullfilmentChoices State = new FullfilmentChoices { Collection = "WT", Code = "S", Value = null, Rank = 3, Name = "State" };
        public static FullfilmentChoices Center = new FullfilmentChoices { Collection = "WT", Code = "C", Value = null, Rank = 4, Name = "Center" };
        public static FullfilmentChoices ABC = new FullfilmentChoices { Collection = "WT", Code = "D", Value = null, Rank = 5, Name = "ABC" };
        public static FullfilmentChoices WIBC = new FullfilmentChoices { Collection = "WT", Code = "E", Value = null, Rank = 6, Name = "WIBC" };
        public static FullfilmentChoices YABA = new FullfilmentChoices { Collection = "WT", Code = "F", Value = null, Rank = 7, Name = "YABA" };
        public static FullfilmentChoices FENROVAN = new FullfilmentChoices { Collection = "WT", Code = "U", Value = null, Rank = 8, Name = "FENROVAN" };

    }
}
