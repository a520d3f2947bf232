/*
 * Membership and award product kinds, coded 'A' to 'O' in declaration order; each number is its
 * letter's char code.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum MembershipType
    {
        Local = 'A',
        State_BA = 'B',
        State_WBA = 'C',
        State_YBA = 'D',
        State_Merged = 'E',
        State_YouthMerged = 'F',
        National = 'G',
        NationalNoAward = 'H',
        /// <summary>
        /// The milestone and senior award items each come in pin, emblem and medallion forms on
        /// consecutive letters.
        /// </summary>
        NationalMilestone_Pin = 'I',
        NationalMileStone_Emblem = 'J',
        NationalMileStone_Medallion = 'K',
        NationalHonor = 'L',
        SeniorAward_Pin = 'M',
        SeniorAward_Emblem = 'N',
        SeniorAward_Medallion = 'O'
    }
}
