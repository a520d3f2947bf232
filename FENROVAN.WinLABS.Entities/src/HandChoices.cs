/*
 * Lists bowling hand options under collection "PH": None, Left and Right.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class HandChoices : Choice
    {
        public HandChoices() : base()
        { }

        /// <summary>
        /// None's code is a single space, not an empty string, so trimming a stored code would stop
        /// it matching this entry.
        /// </summary>
        public static HandChoices None = new HandChoices { Collection = "PH", Code = " ", Value = null, Rank = 1, Name = "None" };
        public static HandChoices Left = new HandChoices { Collection = "PH", Code = "L", Value = null, Rank = 2, Name = "Left" };
        public static HandChoices Right = new HandChoices { Collection = "PH", Code = "R", Value = null, Rank = 3, Name = "Right" };
    }
}
