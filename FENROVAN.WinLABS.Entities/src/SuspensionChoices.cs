/*
 * Declares the two suspension options as shared static Choice instances in collection "SB", each
 * with a null Value and ordered by Rank.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class SuspensionChoices : Choice
    {
        public SuspensionChoices() : base() { }
        public static SuspensionChoices MayNotHoldOffice = new SuspensionChoices { Collection = "SB", Code = "A", Value = null, Rank = 1, Name = "May not hold office" };
        public static SuspensionChoices MayNotBowlOrHoldOffice = new SuspensionChoices { Collection = "SB", Code = "B", Value = null, Rank = 2, Name = "May not bowl or hold office" };
    }
}
