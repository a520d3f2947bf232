/*
 * Lists the two award availability options, adult-only and youth-only, under collection "WA";
 * their codes are A and Y, not consecutive letters, with ranks 1 and 2.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AwardAvailabilityChoices : Choice
    {
        public AwardAvailabilityChoices() : base()
        { }

        public static AwardAvailabilityChoices AdultMembersOnly = new AwardAvailabilityChoices { Collection = "WA", Code = "A", Value = null, Rank = 1, Name = "Adult Members Only" };
        public static AwardAvailabilityChoices YouthMembersOnly = new AwardAvailabilityChoices { Collection = "WA", Code = "Y", Value = null, Rank = 2, Name = "Youth Members Only" };
    }
}
