/*
 * Kinds of bowler filter numbered 1 to 18, followed by alias names that reuse earlier values.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Filters.Enums
{
    public enum BowlerFilterType
    {
        Bowler = 1,
        Member = 2,
        People = 3,
        BowlerBirthDate = 4,
        All_Bowlers_or_Members = 5,
        OneBowlerOrMember = 6,
        Standard = 7,
        Default = 8,
        Association = 9,
        AllActiveBowlers = 10,
        JustOneBowler = 11,
        BowlerOrMember = 12,
        BowlerTournamentDirector = 13,
        LeagueAveragesByCenter = 14,
        ShowBowlerMemberBothActiveInactive = 15,
        Date = 16,
        TournamentBowler = 17,
        Individual = 18,
        /// <summary>
        /// Person shares 3 with People, and the four Member aliases share 2. The names can't be
        /// told apart at run time, and a switch may carry only one case label per value.
        /// </summary>
        Person = People,
        MemberSearch = Member,
        MemberAdvanced = Member,
        MembershipDropouts = Member,
        MemberNoOnly = Member
    }
}
