/*
 * Tests the Start New Season run end to end. A real season service, request validator and process
 * runner sit over mocked delete, restart, league and association services. The constructor stubs
 * every delete and restart to succeed, so each test overrides only what it exercises. The common
 * input is a Winter 2024 request with each delete set to the maximum default date. The tests check
 * what the deletes receive, which active leagues are restarted, and that a refused request does no
 * work. They also check that a refused restart fails the run only after the other leagues are
 * restarted, the validator's cut-offs, and the order in which the process runner executes its
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.StartNewSeasons;
using FENROVAN.WinLABS.Business.StartNewSeasons.Validations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// Tools ▸ Start New Season as the presenter runs it: the service, its request validator and a
    /// processes service, over the services that delete, restart and update (handed in as the
    /// start-new-season container hands them).
    /// </summary>
    public class StartNewSeasonTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test starts from
        /// fresh mocks and its verifications see only its own calls.
        /// </summary>
        private readonly Mock<IBowlerMembershipService> _memberships = new Mock<IBowlerMembershipService>();
        private readonly Mock<IPackageSentService> _sent = new Mock<IPackageSentService>();
        private readonly Mock<IPackageReceivedService> _received = new Mock<IPackageReceivedService>();
        private readonly Mock<IBowlerAchievementService> _achievements = new Mock<IBowlerAchievementService>();
        private readonly Mock<IBowlerAverageService> _averages = new Mock<IBowlerAverageService>();
        private readonly Mock<ILeagueService> _leagues = new Mock<ILeagueService>();
        private readonly Mock<IRestartLeagueService> _restart = new Mock<IRestartLeagueService>();
        private readonly Mock<ILocalAssociationService> _association = new Mock<ILocalAssociationService>();
        /// <summary>
        /// One real season service is shared by the service, the validator and the tests' own
        /// GetSeasonInfo calls, so the expected cut-offs come from the same season rules the
        /// service uses.
        /// </summary>
        private readonly LeagueSeasonService _seasons = new LeagueSeasonService();

        public StartNewSeasonTests()
        {
            // Each delete returns a fresh ChangeResponse for any argument, which the first test
            // shows is enough for a successful run; a test that needs a failure replaces one of
            // these setups.
            _memberships.Setup(m => m.DeleteOldBowlerMemberships(It.IsAny<DateTime>())).Returns(new ChangeResponse());
            _sent.Setup(s => s.DeleteOldTransmittals(It.IsAny<DateTime>())).Returns(new ChangeResponse());
            _received.Setup(s => s.DeleteOldTransmittals(It.IsAny<DateTime>())).Returns(new ChangeResponse());
            _received.Setup(s => s.DeleteOldNationalDataChanges(It.IsAny<DateTime>())).Returns(new ChangeResponse());
            _achievements.Setup(a => a.DeleteOldBowlerAchievements(It.IsAny<int>())).Returns(new ChangeResponse());
            _averages.Setup(a => a.DeleteAverageBowled(It.IsAny<int>(), It.IsAny<LeagueSeasons>())).Returns(new ChangeResponse());
            // The restart stub accepts any league id. The third test adds a setup for id 1 only,
            // and Moq picks the latest matching setup, so other ids still get this successful
            // response.
            _restart.Setup(r => r.RestartLeague(It.IsAny<long>())).Returns(new RestartLeagueServiceResponse());
        }

        /// <summary>
        /// Each call builds a new service over the same mocks, so a service built only to read
        /// default dates does not disturb verification.
        /// </summary>
        private StartNewSeasonService CreateService()
        {
            return new StartNewSeasonService(new Mock<IConfiguration>().Object, _seasons, new StartNewSeasonRequestValidator(_seasons),
                new ProcessesService<StartNewSeasonRequest>(), _memberships.Object, _sent.Object, _received.Object,
                _achievements.Object, _averages.Object, _leagues.Object, _restart.Object, _association.Object);
        }

        /// <summary>Winter 2024 with every delete at its latest allowed date.</summary>
        private StartNewSeasonRequest Winter2024Request()
        {
            // The request is filled from the service's own default maxima, so it sits exactly on
            // every cut-off and should pass validation.
            var dates = CreateService().GetDefaultDates(_seasons.GetSeasonInfo(2024, LeagueSeasons.Winter));
            return new StartNewSeasonRequest
            {
                NewYear = 2024,
                NewSeason = LeagueSeasons.Winter,
                DeleteMemberships = true,
                DeleteMembershipsDate = dates.MaximumDeleteMembershipBeforeDate,
                DeleteTransmittals = true,
                DeleteTransmittalsDate = dates.MaximumDeleteTransmittalsBeforeDate,
                DeleteNationalDataChanges = true,
                DeleteNationalDataChangesDate = dates.MaximumDeleteNationalDataChangesBeforeDate,
                DeleteAchievements = true,
                DeleteAverages = true,
                DeleteAveragesYear = dates.MaximumDeleteAveragesYear,
                DeleteAveragesSeason = LeagueSeasons.Winter
            };
        }

        [Fact]
        public void Starting_a_season_deletes_the_old_data_restarts_the_leagues_done_bowling_and_moves_the_year_on()
        {
            var service = CreateService();
            var request = Winter2024Request();
            // League 2 is reported as already running in Winter 2024, which is why it must not be
            // restarted even though its schedule has ended.
            _leagues.Setup(l => l.GetActiveLeaguesInSeason(2024, LeagueSeasons.Winter)).Returns(new List<long> { 2 });
            // Four active leagues: 1 and 2 ended 90 days ago, 3 ends in 30 days and 4 has no end
            // date set. The expected restarts are 1 and 4 only: 2 is already in the new season and
            // 3 has not finished bowling.
            _leagues.Setup(l => l.GetByActive(true)).Returns(new List<League>
            {
                new League { Id = 1, ScheduleEnds = DateTime.Today.AddDays(-90) },
                new League { Id = 2, ScheduleEnds = DateTime.Today.AddDays(-90) },
                new League { Id = 3, ScheduleEnds = DateTime.Today.AddDays(30) },
                new League { Id = 4 }
            });
            // Collecting every progress report lets the test check the final one.
            var progress = new List<ProgressInfo>();

            var response = service.StartNewSeason(request, progress.Add);

            Assert.True(response.IsSuccessful, response.ErrorMessage);
            // These are the Winter 2024 maxima from GetDefaultDates, passed on unchanged because
            // the request uses them as they are.
            _memberships.Verify(m => m.DeleteOldBowlerMemberships(new DateTime(2023, 8, 1)));
            _sent.Verify(s => s.DeleteOldTransmittals(new DateTime(2024, 6, 2)));
            _received.Verify(s => s.DeleteOldTransmittals(new DateTime(2024, 6, 2)));
            _received.Verify(s => s.DeleteOldNationalDataChanges(new DateTime(2024, 6, 2)));
            // Achievements are deleted by the new year itself, since the request carries no
            // achievement date.
            _achievements.Verify(a => a.DeleteOldBowlerAchievements(2024));
            _averages.Verify(a => a.DeleteAverageBowled(2022, LeagueSeasons.Winter));
            _restart.Verify(r => r.RestartLeague(1));
            _restart.Verify(r => r.RestartLeague(4));
            // It.IsIn covers both excluded leagues in one check that RestartLeague was never
            // called for them.
            _restart.Verify(r => r.RestartLeague(It.IsIn(2L, 3L)), Times.Never());
            _association.Verify(a => a.UpdateYearOptionsTo(2024));
            // The last report's CurrentItem is one less than the number of reports and its percent
            // is 100, as with items numbered from zero and one report per step ending at
            // completion.
            Assert.Equal(progress.Count - 1, progress.Last().CurrentItem);
            Assert.Equal(100m, progress.Last().Percent);
        }

        [Fact]
        public void A_request_the_validator_refuses_changes_nothing()
        {
            var service = CreateService();
            var request = Winter2024Request();
            // One day past the maximum membership date is enough for the validator to refuse.
            request.DeleteMembershipsDate = request.DeleteMembershipsDate.AddDays(1);

            var response = service.StartNewSeason(request, p => { });

            Assert.False(response.IsSuccessful);
            Assert.Contains("expired before", response.ErrorMessage);
            _memberships.Verify(m => m.DeleteOldBowlerMemberships(It.IsAny<DateTime>()), Times.Never());
            // GetByActive and UpdateYearOptionsTo are never reached, so validation runs before any
            // delete, restart or year change.
            _leagues.Verify(l => l.GetByActive(It.IsAny<bool>()), Times.Never());
            _association.Verify(a => a.UpdateYearOptionsTo(It.IsAny<int>()), Times.Never());
        }

        [Fact]
        public void A_league_that_cannot_be_restarted_fails_the_run_after_the_other_leagues_are_restarted()
        {
            var service = CreateService();
            var refused = new RestartLeagueServiceResponse();
            // The refusal carries a league name, which must reach the run's own error message.
            refused.AddErrorMessage("An Inactive League exists for this league: Monday Mixers");
            _restart.Setup(r => r.RestartLeague(1)).Returns(refused);
            // No leagues are already in the new season and neither league has an end date, so both
            // are candidates for a restart.
            _leagues.Setup(l => l.GetActiveLeaguesInSeason(2024, LeagueSeasons.Winter)).Returns(new List<long>());
            _leagues.Setup(l => l.GetByActive(true)).Returns(new List<League> { new League { Id = 1 }, new League { Id = 5 } });

            var response = service.StartNewSeason(Winter2024Request(), p => { });

            Assert.False(response.IsSuccessful);
            Assert.Contains("Monday Mixers", response.ErrorMessage);
            // League 5 is still restarted after league 1 is refused, and the year options are
            // never moved on.
            _restart.Verify(r => r.RestartLeague(5));
            _association.Verify(a => a.UpdateYearOptionsTo(It.IsAny<int>()), Times.Never());
        }

        [Fact]
        public void A_league_refused_for_its_existing_inactive_copy_keeps_its_bowlers_delegates_and_current_season()
        {
            // A real RestartLeagueService is used here. The league is active and in the current
            // season so that any reset of it would show.
            var league = new League { Id = 1, Name = "Monday Mixers", Active = true, CurrentSeason = true };
            var leagues = new Mock<ILeagueService>();
            leagues.Setup(l => l.Get(1, true)).Returns(league);
            leagues.Setup(l => l.InactiveLeagueExistFor(league)).Returns(true);
            var participants = new Mock<IOBParticipantService>();
            // An inactive participant and a delegate officer in session 1 are present so that a
            // deletion of either would be visible to the Delete verifications.
            participants.Setup(p => p.GetBySessionId(1)).Returns(new List<OBParticipant> { new OBParticipant { OBSessionId = 1, PersonId = 7, Active = false } });
            var officers = new Mock<FENROVAN.WinLABS.Business.Officers.ILeagueOfficerService>();
            officers.Setup(o => o.GetOBOfficersByOBSessionId(1)).Returns(new List<OBOfficer> { new OBOfficer { OBSessionId = 1, Role = LeagueOfficers.Delegate.Code } });
            // The restart service reads the association, so a blank one is enough here.
            _association.Setup(a => a.GetAssociation()).Returns(new LocalAssociation());
            var restart = new RestartLeagueService(new Mock<IConfiguration>().Object, participants.Object, officers.Object,
                new Mock<ILeagueAccountTransactionService>().Object, _association.Object, leagues.Object,
                new Mock<IGameFormatService>().Object, new Mock<ILaneConditionService>().Object, _seasons);

            var response = restart.RestartLeague(1);

            Assert.False(response.IsSuccessful);
            Assert.Contains("An Inactive League exists for this league: Monday Mixers", response.ErrorMessage);
            // The inactive-copy check must refuse before anything is changed: CurrentSeason stays
            // true and nothing is deleted or saved.
            Assert.True(league.CurrentSeason);
            participants.Verify(p => p.Delete(It.IsAny<OBParticipant>()), Times.Never());
            officers.Verify(o => o.Delete(It.IsAny<OBOfficer>()), Times.Never());
            leagues.Verify(l => l.Save(It.IsAny<League>()), Times.Never());
        }

        /// <summary>
        /// later is days past the cut-off for dates and years past it for averages. Winter averages
        /// are allowed at the maximum year, but summer of that same year is refused and summer of
        /// the year before is allowed. The cases therefore place summer after winter within a
        /// bowling year.
        /// </summary>
        [Theory]
        [InlineData("memberships", 0, true)]
        [InlineData("memberships", 1, false)]
        [InlineData("transmittals", 1, false)]
        [InlineData("national data changes", 1, false)]
        [InlineData("averages winter", 0, true)]
        [InlineData("averages summer", 0, false)]
        [InlineData("averages summer", -1, true)]
        [InlineData("averages winter", 1, false)]
        public void Nothing_later_than_the_cut_off_of_the_new_season_may_be_deleted(string what, int later, bool allowed)
        {
            var dates = CreateService().GetDefaultDates(_seasons.GetSeasonInfo(2024, LeagueSeasons.Winter));
            var request = new StartNewSeasonRequest { NewYear = 2024, NewSeason = LeagueSeasons.Winter };
            // Only the chosen delete is switched on, so each case tests one cut-off alone.
            switch (what)
            {
                case "memberships":
                    request.DeleteMemberships = true;
                    request.DeleteMembershipsDate = dates.MaximumDeleteMembershipBeforeDate.AddDays(later);
                    break;
                case "transmittals":
                    request.DeleteTransmittals = true;
                    request.DeleteTransmittalsDate = dates.MaximumDeleteTransmittalsBeforeDate.AddDays(later);
                    break;
                case "national data changes":
                    request.DeleteNationalDataChanges = true;
                    request.DeleteNationalDataChangesDate = dates.MaximumDeleteNationalDataChangesBeforeDate.AddDays(later);
                    break;
                // Both averages cases land here, and the season is taken from the case name's
                // ending.
                default:
                    request.DeleteAverages = true;
                    request.DeleteAveragesYear = dates.MaximumDeleteAveragesYear + later;
                    request.DeleteAveragesSeason = what.EndsWith("summer") ? LeagueSeasons.Summer : LeagueSeasons.Winter;
                    break;
            }

            // The validator is called directly with the dates, without running the service.
            var response = new StartNewSeasonRequestValidator(_seasons).Validate(request, dates);

            Assert.Equal(allowed, response.IsSuccessful);
        }

        [Fact]
        public void A_delete_that_is_not_chosen_is_not_checked()
        {
            var dates = CreateService().GetDefaultDates(_seasons.GetSeasonInfo(2024, LeagueSeasons.Summer));
            // Both values are far past any cut-off but their delete flags stay false, and the year
            // and season are left unset.
            var request = new StartNewSeasonRequest { DeleteMembershipsDate = DateTime.Today.AddYears(5), DeleteAveragesYear = 2099 };

            Assert.True(new StartNewSeasonRequestValidator(_seasons).Validate(request, dates).IsSuccessful);
        }

        [Fact]
        public void Validations_run_before_the_fixed_processes_and_the_first_failure_ends_the_run()
        {
            // ran records the order in which the processes actually execute.
            var ran = new List<string>();
            var processes = new ProcessesService<int>();
            // This process is registered first and is given the run's parameter, which appears in
            // its entry as "fixed 7".
            processes.AddProcess(p => { ran.Add("fixed " + p); return BaseResponse.Success; }, "fixed");
            processes.AddNonFixedProcess(() => { ran.Add("non-fixed"); return BaseResponse.Success; });
            processes.AddValidationProcess(p => { ran.Add("validation"); return ValidationResponse.Success; });
            // The parameterless failing process returns Failure, so the entry registered after it
            // must never run.
            processes.AddProcess(() => { ran.Add("failing"); return BaseResponse.Failure; });
            processes.AddProcess(() => { ran.Add("after the failure"); return BaseResponse.Success; });

            var response = processes.Execute(7);

            Assert.False(response.IsSuccessful);
            // The order seen is non-fixed, then validation, then "fixed 7", then failing, which is
            // not the order of registration; the process after the failure is absent.
            Assert.Equal(new[] { "non-fixed", "validation", "fixed 7", "failing" }, ran);
        }
    }
}
