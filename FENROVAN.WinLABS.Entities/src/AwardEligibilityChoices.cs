/*
 * Lists the award eligibility limits under collection "WE" as shared static Choice instances, from
 * no limit to one per lifetime.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AwardEligibilityChoices : Choice
    {
        public AwardEligibilityChoices() : base()
        { }

        /// <summary>
        /// Empty has code Z and an empty Name yet rank 1, so it comes first in rank order as a
        /// blank choice.
        /// </summary>
        public static AwardEligibilityChoices Empty = new AwardEligibilityChoices { Collection = "WE", Code = "Z", Value = null, Rank = 1, Name = "" };
        public static AwardEligibilityChoices NoLimit = new AwardEligibilityChoices { Collection = "WE", Code = "A", Value = null, Rank = 2, Name = "No limit" };
        public static AwardEligibilityChoices OnePerYear = new AwardEligibilityChoices { Collection = "WE", Code = "B", Value = null, Rank = 3, Name = "1 per year" };
        public static AwardEligibilityChoices OnePerLifetime = new AwardEligibilityChoices { Collection = "WE", Code = "C", Value = null, Rank = 4, Name = "1 per lifetime" };
    }
}
