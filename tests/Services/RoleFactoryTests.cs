/*
 * Builds roles directly with the three role factory services, without the container: league bowler
 * roles from a league, participant and center, officer roles from a session or association, and
 * tournament bowler roles from a tournament, entry and roster participant. Every schedule and
 * good-through value is set relative to DateTime.Today, so whether a role counts as prior does not
 * depend on the day the tests run.
 */
using System;
using FENROVAN.WinLABS.Business.Roles;
using FENROVAN.WinLABS.Entities;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// The roles a person's Bowler Roles screen and profile report list, as the role service has
    /// its factories build them from leagues, officers and association officials.
    /// </summary>
    public class RoleFactoryTests
    {
        /// <summary>
        /// An active bowler whose schedule ended 20 days ago gets the " - Prior" suffix, one whose
        /// schedule began 20 days ago and is still running does not, and an inactive bowler whose
        /// schedule has yet to begin is plain Inactive Bowler; the end of the schedule, not its
        /// start, decides the suffix.
        /// </summary>
        [Theory]
        [InlineData(true, -200, -20, "Active Bowler - Prior")]
        [InlineData(true, -20, 100, "Active Bowler")]
        [InlineData(false, 10, 200, "Inactive Bowler")]
        public void A_league_bowler_role_is_named_after_the_bowler_and_marked_prior_once_the_schedule_has_passed(bool active, int beginsInDays, int endsInDays, string roleName)
        {
            var league = new League { Id = 40, Name = "Monday Mixers", ScheduleBegins = DateTime.Today.AddDays(beginsInDays), ScheduleEnds = DateTime.Today.AddDays(endsInDays) };
            // OBSessionId 40 matches the league's Id, and the role takes its PersonId 12 from the
            // participant.
            var participant = new OBParticipant { Id = 7, PersonId = 12, OBSessionId = 40, Active = active };

            var role = new RoleLeagueFactoryService().CreateLeagueRole(league, participant, new Center { Id = 3, Name = "Star Lanes" });

            Assert.Equal(roleName, role.RoleName);
            Assert.Equal("Monday Mixers", role.OrganizationName);
            Assert.Equal(12, role.PersonId);
            Assert.Equal("Star Lanes", role.CenterName);
            Assert.True(role.IsABowler);
        }

        [Fact]
        public void An_officer_role_carries_the_office_of_the_officer()
        {
            var session = new OBSession { Id = 40, Name = "Monday Mixers", ScheduleBegins = DateTime.Today.AddDays(-400), ScheduleEnds = DateTime.Today.AddDays(-30) };
            var officer = new OBOfficer { Id = 8, PersonId = 12, OBSessionId = 40, Role = LeagueOfficers.Secretary.Code };

            // The center argument is null; the session ended 30 days ago, so the role name is the
            // office name plus " - Prior", while RoleCode stays the office code.
            var role = new RoleOfficerFactoryService().CreateLeagueOfficerRole(session, officer, null);

            Assert.Equal(LeagueOfficers.Secretary.Code, role.RoleCode);
            Assert.Equal(LeagueOfficers.Secretary.Name + " - Prior", role.RoleName);
            Assert.True(role.IsALeagueOfficer);
        }

        [Fact]
        public void An_association_officer_role_lapses_with_the_officials_good_through_date()
        {
            var association = new LocalAssociation { Id = 1, AssociationName = "Lakeview USBC" };
            var official = new LocalAssociationOfficial { Id = 5, PersonId = 12, Role = AssociationOfficers.President.Code, GoodFromDate = DateTime.Today.AddYears(-2), GoodThroughDate = DateTime.Today.AddDays(-1) };

            // A GoodThroughDate of yesterday makes the role prior and not current, even though
            // GoodFromDate lies in the past.
            var role = new RoleOfficerFactoryService().CreateAssociationOfficerRole(association, official);

            Assert.Equal(AssociationOfficers.President.Name + " - Prior", role.RoleName);
            Assert.Equal("Lakeview USBC", role.OrganizationName);
            Assert.True(role.IsAnAssociationOfficer);
            Assert.False(role.IsCurrent);
        }

        [Fact]
        public void A_tournament_bowler_whose_entry_has_no_status_yet_is_an_unconfirmed_bowler()
        {
            var tournament = new FENROVAN.WinLABS.Entities.Tournament { Id = 50, Name = "City Open", ScheduleBegins = DateTime.Today.AddDays(-1), ScheduleEnds = DateTime.Today.AddDays(30) };
            // The entry is created with no status set.
            var entry = new TrnEntry { Id = 9, OBSessionId = 50 };
            var participant = new TrnRosterParticipant { Id = 3, PersonId = 12, TrnEntryId = 9 };

            var role = new RoleTournamentFactoryService().CreateTournamentBowlerRole(tournament, entry, participant);

            Assert.Equal(TournamentRoles.TournamentUnConfirmedBowler.Code, role.RoleCode);
        }
    }
}
