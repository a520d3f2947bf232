/*
 * Defines three shared Choice instances in collection "ALC". They are ranked 1 to 3, each has a
 * display name, and Value is null.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AchievementLaneConditions : Choice
    {
        public AchievementLaneConditions()
        {

        }

        /// <summary>
        /// These static fields are not readonly, so reassigning one changes it for every caller.
        /// </summary>
        public static AchievementLaneConditions Standard = new AchievementLaneConditions() { Collection = "ALC", Code = "A", Value = null, Rank = 1, Name = "Standard" };
        public static AchievementLaneConditions Sport = new AchievementLaneConditions() { Collection = "ALC", Code = "B", Value = null, Rank = 2, Name = "Sport" };
        public static AchievementLaneConditions Any = new AchievementLaneConditions() { Collection = "ALC", Code = "", Value = null, Rank = 3, Name = "Any" };
    }
}
