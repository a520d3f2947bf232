/*
 * Exercises the save and delete rules of the validation services with xUnit and Moq, building each
 * service from mocked data services and checking only whether the returned ValidationResponse
 * succeeds or which error texts it holds. Small helpers at the top build the configuration, an
 * empty list of extra validators so only a service's own rules run, and Lazy wrappers around
 * mocks. A counting stub validator checks how the shared pipeline runs attached validators on save
 * and on delete. Most tests are theories whose rows pair one changed input with the expected
 * outcome, so each row isolates one rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Business
{
    /// <summary>
    /// The save and delete rules of the validation services, each with an entity that passes and
    /// one that a rule refuses.
    /// </summary>
    public class ValidationRuleTests
    {
        /// <summary>
        /// Builds the presenter configuration; only the administrator flag varies, and it matters
        /// only in the national dues test.
        /// </summary>
        private static IConfiguration Config(bool isAdmin = false)
        {
            return new FENROVAN.WinLabs.Presenters.Configuration { IsAdmin = isAdmin };
        }

        /// <summary>
        /// An empty list means the service runs only its built-in rules, so a failure in a test can
        /// come only from the rule under test.
        /// </summary>
        private static List<IValidator<T>> NoValidators<T>()
        {
            return new List<IValidator<T>>();
        }

        /// <summary>
        /// The mock's Object is read only when the Lazy's Value is first used, so setups added to
        /// the mock after this call still apply.
        /// </summary>
        private static Lazy<T> Lazy<T>(Mock<T> mock) where T : class
        {
            return new Lazy<T>(() => mock.Object);
        }

        private static string Errors(ValidationResponse response)
        {
            // Keeps only messages of type Error and joins them with "|", so Assert.Contains
            // matches a fragment of any single error; warnings are left out on purpose.
            return string.Join("|", response.GetAllValidationMessages().Where(m => m.MessageType == ValidationIssueType.Error).Select(m => m.Message));
        }

        // ---- the shared pipeline ----

        private class FixedValidator : IValidator<ZipCode>
        {
            private readonly bool _passes;
            /// <summary>
            /// Public so tests can read how many times the pipeline reached this validator; both
            /// Validate and ValidateDeletion add to it.
            /// </summary>
            public int Calls;

            /// <summary>
            /// The flag fixed here decides every answer this validator gives, on save and on delete
            /// alike.
            /// </summary>
            public FixedValidator(bool passes)
            {
                _passes = passes;
            }

            public ValidationResponse Validate(ZipCode entity)
            {
                Calls++;
                return Result();
            }

            public ValidationResponse ValidateDeletion(ZipCode entity)
            {
                Calls++;
                return Result();
            }

            /// <summary>
            /// Refusal is one error message; a passing result is an empty response, which counts as
            /// successful.
            /// </summary>
            private ValidationResponse Result()
            {
                var response = new ValidationResponse();
                if (!_passes)
                {
                    response.AddErrorMessage("refused by a validator");
                }
                return response;
            }
        }

        /// <summary>
        /// The refusing validator comes first in the array, so the second one is reached only when
        /// the pipeline keeps going after a refusal.
        /// </summary>
        [Fact]
        public void Saving_runs_every_validator_but_deleting_stops_at_the_first_refusal()
        {
            var first = new FixedValidator(false);
            var second = new FixedValidator(true);
            var data = new Mock<IDataChangeService<ZipCode>>();
            data.Setup(d => d.Get()).Returns(new List<ZipCode>());
            // Get returns an empty list so the zip code service's own duplicate check finds
            // nothing and only the stub validators decide.
            var service = new ZipCodeValidationService(Config(), new IValidator<ZipCode>[] { first, second }, Lazy(data));

            // Save: the first validator refuses, yet the second still runs once, so save gathers
            // every validator's result.
            Assert.False(service.Validate(new ZipCode()).IsSuccessful);
            Assert.Equal(1, second.Calls);

            // Delete: first.Calls rises to 2 while second.Calls stays at 1, so deletion stops at
            // the first refusal.
            Assert.False(service.ValidateDeletion(new ZipCode()).IsSuccessful);
            Assert.Equal(1, second.Calls);
            Assert.Equal(2, first.Calls);
        }

        // ---- zip codes ----

        [Theory]
        [InlineData(0L, false)]
        [InlineData(7L, true)]
        public void A_zip_code_may_not_repeat_code_city_and_state_of_another(long id, bool valid)
        {
            var data = new Mock<IDataChangeService<ZipCode>>();
            // One stored zip code with Id 7; the rows test a new entity (Id 0) against it and the
            // same record (Id 7) against itself.
            data.Setup(d => d.Get()).Returns(new List<ZipCode> { new ZipCode { Id = 7, Code = "44114", City = "Cleveland", State = "OH" } });
            var service = new ZipCodeValidationService(Config(), NoValidators<ZipCode>(), Lazy(data));

            // Id 0 with the same code, city and state is a duplicate and is refused; Id 7 matches
            // only itself, so it passes.
            var response = service.Validate(new ZipCode { Id = id, Code = "44114", City = "Cleveland", State = "OH" });

            Assert.Equal(valid, response.IsSuccessful);
        }

        // ---- achievements ----

        [Theory]
        [InlineData("2020-01-01", "2020-12-31", "L", true)]
        [InlineData("2020-12-31", "2020-12-31", "L", true)]
        [InlineData("2021-01-01", "2020-12-31", "L", false)]
        [InlineData("2020-01-01", "2020-12-31", "", false)]
        public void An_achievement_needs_a_sponsor_and_dates_in_order(string from, string thru, string sponsor, bool valid)
        {
            // Saving an achievement does not touch the two usage services, so bare mocks are
            // enough here.
            var service = new AchievementValidationService(Config(), Lazy(new Mock<IBowlerAchievementService>()), Lazy(new Mock<IAwardService>()), NoValidators<Achievement>());

            // Rows show AvailableFrom equal to AvailableThru passes, From one day after Thru
            // fails, and an empty sponsor fails even with ordered dates.
            var response = service.Validate(new Achievement { AvailableFrom = DateTime.Parse(from), AvailableThru = DateTime.Parse(thru), Sponsor = sponsor });

            Assert.Equal(valid, response.IsSuccessful);
        }

        /// <summary>
        /// Each row makes the lookups by achievement Id 3 return the given number of records; any
        /// use, by either service, blocks deletion.
        /// </summary>
        [Theory]
        [InlineData(0, 0, true)]
        [InlineData(2, 0, false)]
        [InlineData(0, 1, false)]
        public void An_achievement_in_use_by_bowler_achievements_or_awards_cannot_be_deleted(int bowlerAchievements, int awards, bool valid)
        {
            var bowlerAchievementService = new Mock<IBowlerAchievementService>();
            // Enumerable.Range builds a list of the given length, so a count of 0 yields an empty
            // list rather than null.
            bowlerAchievementService.Setup(s => s.GetBowlerAchievementsByAchievementId(3)).Returns(Enumerable.Range(0, bowlerAchievements).Select(i => new BowlerAchievement()).ToList());
            var awardService = new Mock<IAwardService>();
            awardService.Setup(s => s.GetAwardsByAchievement(3)).Returns(Enumerable.Range(0, awards).Select(i => new Award()).ToList());
            var service = new AchievementValidationService(Config(), Lazy(bowlerAchievementService), Lazy(awardService), NoValidators<Achievement>());

            Assert.Equal(valid, service.ValidateDeletion(new Achievement { Id = 3 }).IsSuccessful);
        }

        // ---- awards ----

        [Fact]
        public void An_award_needs_a_name_and_cannot_be_deleted_while_bowler_achievements_use_it()
        {
            // Award 4 is used once as a national award and never as a local one; award 5 is used
            // by nothing.
            var bowlerAchievementService = new Mock<IBowlerAchievementService>();
            bowlerAchievementService.Setup(s => s.GetBowlerAchievementsByLocalAwardId(4)).Returns(new List<BowlerAchievement>());
            bowlerAchievementService.Setup(s => s.GetBowlerAchievementsByNationalAwardId(4)).Returns(new List<BowlerAchievement> { new BowlerAchievement() });
            bowlerAchievementService.Setup(s => s.GetBowlerAchievementsByLocalAwardId(5)).Returns(new List<BowlerAchievement>());
            bowlerAchievementService.Setup(s => s.GetBowlerAchievementsByNationalAwardId(5)).Returns(new List<BowlerAchievement>());
            var service = new AwardValidationService(Config(), Lazy(bowlerAchievementService), NoValidators<Award>(), Lazy(new Mock<IAchievementService>()), Lazy(new Mock<ILeagueSeasonService>()));

            // The name is the only save rule exercised: a named award passes and an empty name
            // fails.
            Assert.True(service.Validate(new Award { Name = "300 Ring" }).IsSuccessful);
            Assert.False(service.Validate(new Award { Name = "" }).IsSuccessful);
            // The error text says which kind of use blocked the deletion, here the national award
            // lookup.
            Assert.Contains("as a national award", Errors(service.ValidateDeletion(new Award { Id = 4 })));
            Assert.True(service.ValidateDeletion(new Award { Id = 5 }).IsSuccessful);
        }

        // ---- centers ----

        private static CenterValidationService CenterService(Mock<IOBSessionService> sessions = null, Mock<ITrnSquadService> squads = null, Mock<IPersonService> people = null)
        {
            // One stored center with Id 1, certification number 1234 and a name; optional mocks
            // let a test set only the collaborators it needs, with bare mocks for the rest.
            var centers = new Mock<ICenterService>();
            centers.Setup(c => c.Get()).Returns(new List<Center> { new Center { Id = 1, CertificationNo = 1234, Name = "Pin Palace" } });
            return new CenterValidationService(Config(), (sessions ?? new Mock<IOBSessionService>()).Object, (squads ?? new Mock<ITrnSquadService>()).Object,
                Lazy(people ?? new Mock<IPersonService>()), NoValidators<Center>(), Lazy(centers));
        }

        /// <summary>
        /// Rows: a new center with a fresh number and name passes; repeating the number fails; the
        /// stored name with other case and surrounding spaces still fails; the stored center itself
        /// passes; a traveling center repeating both passes.
        /// </summary>
        [Theory]
        [InlineData(0L, 99, "Strike Lanes", false, true)]
        [InlineData(0L, 1234, "Strike Lanes", false, false)]
        [InlineData(0L, 99, "  pin palace ", false, false)]
        [InlineData(1L, 1234, "Pin Palace", false, true)]
        [InlineData(0L, 1234, "Pin Palace", true, true)]
        public void A_center_may_not_repeat_the_certification_number_or_name_of_another(long id, int certificationNo, string name, bool traveling, bool valid)
        {
            var response = CenterService().Validate(new Center { Id = id, CertificationNo = certificationNo, Name = name, IsTraveling = traveling });

            Assert.Equal(valid, response.IsSuccessful);
        }

        /// <summary>
        /// Both calls fail: one for a 00 middle group, one for having too few digits.
        /// </summary>
        [Fact]
        public void A_social_security_number_with_a_00_middle_group_or_too_few_digits_is_invalid()
        {
            Assert.False(new SocialSecurityService().IsValidSSN("123-00-4567").IsSuccessful);
            Assert.False(new SocialSecurityService().IsValidSSN("1234").IsSuccessful);
        }

        /// <summary>
        /// Manager 8 is looked up with the second argument true and comes back with a deceased
        /// date; number and name are fresh so only the manager rule can fail.
        /// </summary>
        [Fact]
        public void A_deceased_person_cannot_manage_a_center()
        {
            var people = new Mock<IPersonService>();
            people.Setup(p => p.Get(8, true)).Returns(new Person { DeceasedDate = new DateTime(2019, 5, 1) });

            var response = CenterService(people: people).Validate(new Center { CertificationNo = 99, Name = "Strike Lanes", ManagerId = 8 });

            Assert.Contains("may not be a center manager", Errors(response));
        }

        /// <summary>
        /// A center with one league session is blocked when that session is both active and in the
        /// current season; either flag alone allows deletion, and any squad blocks it on its own.
        /// </summary>
        [Theory]
        [InlineData(true, true, false, false)]
        [InlineData(true, false, false, true)]
        [InlineData(false, true, false, true)]
        [InlineData(false, false, true, false)]
        public void A_center_with_a_current_active_league_or_a_squad_cannot_be_deleted(bool active, bool currentSeason, bool hasSquad, bool valid)
        {
            var sessions = new Mock<IOBSessionService>();
            sessions.Setup(s => s.GetOBSessionsByCenterId(1)).Returns(new List<OBSession> { new OBSession { Active = active, CurrentSeason = currentSeason } });
            var squads = new Mock<ITrnSquadService>();
            // With no squads and an inactive, non-current session, the last row still fails
            // because a squad exists.
            squads.Setup(s => s.GetTrnSquadsByCenterId(1)).Returns(hasSquad ? new List<TrnSquad> { new TrnSquad() } : new List<TrnSquad>());

            Assert.Equal(valid, CenterService(sessions, squads).ValidateDeletion(new Center { Id = 1 }).IsSuccessful);
        }

        // ---- packages received, tournaments ----

        [Theory]
        [InlineData("Transmittal", false, false)]
        [InlineData("Transmittal", true, true)]
        [InlineData("Backup", false, true)]
        [InlineData("National Data Changes", false, true)]
        public void A_package_from_HQ_can_be_deleted_once_processed_unless_it_is_a_backup_or_data_changes(string topic, bool processed, bool valid)
        {
            // Rows: an unprocessed Transmittal cannot be deleted, a processed one can, and the
            // Backup and National Data Changes topics can be deleted without being processed.
            var service = new PackageReceivedValidationService(Config(), NoValidators<PackageReceived>());

            Assert.Equal(valid, service.ValidateDeletion(new PackageReceived { Topic = topic, Processed = processed }).IsSuccessful);
        }

        /// <summary>
        /// The end date is relative to today: ended 61 days ago is deletable, ended 60 days ago is
        /// not, and one ending in 5 days is not.
        /// </summary>
        [Theory]
        [InlineData(-61, true)]
        [InlineData(-60, false)]
        [InlineData(5, false)]
        public void A_tournament_can_be_deleted_only_after_its_grace_period(int endedDaysFromToday, bool valid)
        {
            // global:: with the full name picks the entity type unambiguously among the imported
            // namespaces.
            var service = new TournamentSessionValidationService(Config(), NoValidators<global::FENROVAN.WinLABS.Entities.Tournament>());

            var response = service.ValidateDeletion(new global::FENROVAN.WinLABS.Entities.Tournament { ScheduleEnds = DateTime.Today.AddDays(endedDaysFromToday) });

            Assert.Equal(valid, response.IsSuccessful);
        }

        // ---- league account transactions ----

        [Theory]
        [InlineData(LeagueRegisterTypes.PaymentsOrRefund, true, true)]
        [InlineData(LeagueRegisterTypes.BalanceForward, false, true)]
        [InlineData(LeagueRegisterTypes.ProductPurchaseOrRefund, false, false)]
        public void Only_payments_can_be_edited_and_product_purchases_cannot_be_deleted(LeagueRegisterTypes type, bool canSave, bool canDelete)
        {
            var transactions = new Mock<ILeagueAccountTransactionService>();
            // It.IsAny makes every transaction report the row's register type, so the empty
            // transaction objects below stand for that type.
            transactions.Setup(t => t.GetType(It.IsAny<LeagueAccountTransaction>())).Returns(type);
            var service = new LeagueAccountTransactionValidationService(Config(), NoValidators<LeagueAccountTransaction>(), Lazy(transactions));

            // Rows: payments save and delete; balance forwards cannot be saved but can be deleted;
            // product purchases can do neither.
            Assert.Equal(canSave, service.Validate(new LeagueAccountTransaction()).IsSuccessful);
            Assert.Equal(canDelete, service.ValidateDeletion(new LeagueAccountTransaction()).IsSuccessful);

            // With IgnoreValidations set, even a type whose save was refused above now passes, so
            // the flag bypasses the type rules.
            service.IgnoreValidations = true;
            Assert.True(service.Validate(new LeagueAccountTransaction()).IsSuccessful);
        }

        // ---- inventory adjustments ----

        [Fact]
        public void An_inventory_adjustment_needs_date_reason_quantity_and_signature_except_zero_at_season_start()
        {
            // A complete adjustment (date, reason, non-zero quantity, signature) passes before any
            // rule is broken.
            var service = new InventoryAdjustmentValidationService(Config(), NoValidators<InventoryAdjustment>());
            var adjustment = new InventoryAdjustment { AdjustmentDate = new DateTime(2020, 9, 1), Reason = "Count", Quantity = 3, Signature = "J. Smith" };
            Assert.True(service.Validate(adjustment).IsSuccessful);

            // DateTime.MinValue counts as no date; with reason and signature also unset and
            // quantity 0, exactly four errors come back, one per missing item.
            var response = service.Validate(new InventoryAdjustment { AdjustmentDate = DateTime.MinValue, Quantity = 0 });
            Assert.Equal(4, response.GetAllValidationMessages().Count(m => m.MessageType == ValidationIssueType.Error));

            // The same complete adjustment with only its quantity set to 0 is refused.
            adjustment.Quantity = 0;
            Assert.False(service.Validate(adjustment).IsSuccessful);
            // Once RunningStartNewSeason is set, that zero quantity is accepted.
            service.RunningStartNewSeason = true;
            Assert.True(service.Validate(adjustment).IsSuccessful);
        }

        // ---- roles (deleting people) ----

        [Theory]
        [InlineData("B", "C", false)]
        [InlineData("B", "A", true)]
        [InlineData("D", "X", false)]
        [InlineData("A", "YY", false)]
        [InlineData("C", "A", false)]
        [InlineData("C", "C", true)]
        public void People_in_some_roles_cannot_be_deleted(string organizationType, string roleCode, bool valid)
        {
            // Each row pairs an organization type code with a role code; the outcome depends on
            // the pair, as "B" with "A" passes while "B" with "C" fails, and "C" with "C" passes
            // while "C" with "A" fails.
            var service = new RoleValidationService(Config(), NoValidators<Role>());

            Assert.Equal(valid, service.ValidateDeletion(new Role { OrganizationTypeCode = organizationType, RoleCode = roleCode }).IsSuccessful);
        }

        // ---- league participants ----

        private static ValidationResponse ValidateParticipant(OBParticipant participant, League league, OBParticipant existing)
        {
            // The association prefix 123 is what a league's SystemOfRecordId is compared with in
            // the theory below.
            var associations = new Mock<ILocalAssociationService>();
            associations.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { NationalIDPrefix = 123 });
            var leagues = new Mock<ILeagueService>();
            leagues.Setup(l => l.Get(league.Id, true)).Returns(league);
            leagues.Setup(l => l.IsLeagueAssociatedDataEditable(league)).Returns(true);
            var participants = new Mock<IOBParticipantService>();
            // The lookup uses the league Id as the session Id; the theory sets OBSessionId to the
            // same 9, and a non-null result means the bowler is already in that league.
            participants.Setup(p => p.GetByPersonIdAndSessionId(participant.PersonId, league.Id)).Returns(existing);
            var service = new OBParticipantValidationService(Config(), NoValidators<OBParticipant>(), associations.Object, Lazy(participants), Lazy(leagues));
            return service.Validate(participant);
        }

        /// <summary>
        /// Rows: a league of this association with a new active bowler passes; an existing
        /// membership fails; prefix 456 fails; an active bowler in an inactive league fails; an
        /// inactive bowler in an inactive league passes.
        /// </summary>
        [Theory]
        [InlineData(123, true, false, true, true)]
        [InlineData(123, true, true, true, false)]
        [InlineData(456, true, false, true, false)]
        [InlineData(123, false, false, true, false)]
        [InlineData(123, false, false, false, true)]
        public void A_bowler_joins_a_league_of_this_association_once_and_is_active_only_in_an_active_league(short systemOfRecordId, bool leagueActive, bool alreadyInLeague, bool bowlerActive, bool valid)
        {
            var league = new League { Id = 9, SystemOfRecordId = systemOfRecordId, Active = leagueActive };
            var participant = new OBParticipant { PersonId = 2, OBSessionId = 9, Active = bowlerActive };

            // Any non-null participant with another Id marks the person as already joined.
            var response = ValidateParticipant(participant, league, alreadyInLeague ? new OBParticipant { Id = 5 } : null);

            Assert.Equal(valid, response.IsSuccessful);
        }

        // ---- league officers ----

        [Theory]
        [InlineData(false, null, null, true)]
        [InlineData(true, null, null, false)]
        [InlineData(false, "B", "2019-01-01", false)]
        [InlineData(false, "A", null, true)]
        [InlineData(false, "A", "2019-01-01", false)]
        public void A_league_officer_may_not_be_deceased_or_suspended_from_office(bool deceased, string suspensionType, string suspensionDate, bool valid)
        {
            // Nullable dates stay null unless the row gives one, so "A" with no date differs from
            // "A" with a date.
            var person = new Person
            {
                DeceasedDate = deceased ? new DateTime(2020, 1, 1) : (DateTime?)null,
                SuspensionType = suspensionType,
                SuspensionDate = suspensionDate == null ? (DateTime?)null : DateTime.Parse(suspensionDate)
            };
            var people = new Mock<IPersonService>();
            people.Setup(p => p.Get(2, true)).Returns(person);
            var service = new LeagueOfficerValidationService(Config(), NoValidators<OBOfficer>(), Lazy(people));

            // Rows: a deceased person fails; suspension type "B" with a date fails; type "A"
            // passes without a date but fails with one.
            Assert.Equal(valid, service.Validate(new OBOfficer { PersonId = 2, Role = "A" }).IsSuccessful);
            // Person 3 has no setup, so the loose mock returns null for it, and an officer whose
            // person is not found is refused.
            Assert.False(service.Validate(new OBOfficer { PersonId = 3, Role = "A" }).IsSuccessful);
        }

        // ---- membership products ----

        private static MembershipProductValidationService ProductService(MembershipProduct stored, bool isAdmin = false, bool inUse = false, int uniqueCount = 2)
        {
            var products = new Mock<IMembershipProductService>();
            // Every Get returns the same stored product; passing null means no stored version,
            // which the shape-rule theory uses.
            products.Setup(p => p.Get(It.IsAny<long>(), false)).Returns(stored);
            products.Setup(p => p.GetUniqueCount(It.IsAny<long>())).Returns(uniqueCount);
            var memberships = new Mock<IBowlerMembershipService>();
            memberships.Setup(m => m.ExistsByMembershipProductId(It.IsAny<long>())).Returns(inUse);
            // Usage and the unique count feed only the deletion rules; the flag sets who may
            // change the national dues.
            return new MembershipProductValidationService(Config(isAdmin), Lazy(products), Lazy(memberships));
        }

        /// <summary>
        /// A product that passes every rule: local availability equals the national window, and
        /// local dues 5 are under the maximum 10.
        /// </summary>
        private static MembershipProduct Product()
        {
            return new MembershipProduct
            {
                Id = 11, Alias = "Adult", Abbreviation = "AD",
                NationalAvailableFrom = new DateTime(2020, 8, 1), NationalAvailableThru = new DateTime(2021, 7, 31),
                AvailableFrom = new DateTime(2020, 8, 1), AvailableThru = new DateTime(2021, 7, 31),
                LocalDues = 5, MaxLocalDues = 10, NationalDues = 26
            };
        }

        /// <summary>
        /// Each case changes one field of the valid product: whitespace alias, no local end date,
        /// local start a month before the national start, start after end, dues 11 over the maximum
        /// 10, and dues of -1 with no maximum.
        /// </summary>
        [Theory]
        [InlineData("valid", true)]
        [InlineData("no alias", false)]
        [InlineData("no local thru", false)]
        [InlineData("local from before national", false)]
        [InlineData("from after thru", false)]
        [InlineData("dues over max", false)]
        [InlineData("negative dues", false)]
        public void A_membership_product_needs_names_dates_within_the_national_ones_and_dues_within_limits(string change, bool valid)
        {
            var product = Product();
            switch (change)
            {
                case "no alias": product.Alias = " "; break;
                case "no local thru": product.AvailableThru = null; break;
                case "local from before national": product.AvailableFrom = new DateTime(2020, 7, 1); break;
                case "from after thru": product.AvailableFrom = new DateTime(2021, 7, 1); product.AvailableThru = new DateTime(2021, 1, 1); break;
                case "dues over max": product.LocalDues = 11; break;
                case "negative dues": product.LocalDues = -1; product.MaxLocalDues = null; break;
            }

            // Null stored product, so only the product's own fields are judged here.
            Assert.Equal(valid, ProductService(null).Validate(product).IsSuccessful);
        }

        /// <summary>
        /// Stored dues 26 changed to 30: refused for a non-administrator, accepted once IsAdmin is
        /// true.
        /// </summary>
        [Fact]
        public void Only_an_administrator_may_change_the_national_dues()
        {
            var stored = Product();
            var changed = Product();
            changed.NationalDues = 30;

            Assert.False(ProductService(stored).Validate(changed).IsSuccessful);
            Assert.True(ProductService(stored, isAdmin: true).Validate(changed).IsSuccessful);
        }

        /// <summary>
        /// Rows: unused with two unique products deletes; in use fails; a unique count of 1 fails
        /// even when unused.
        /// </summary>
        [Theory]
        [InlineData(false, 2, true)]
        [InlineData(true, 2, false)]
        [InlineData(false, 1, false)]
        public void A_product_in_use_or_the_last_one_cannot_be_deleted(bool inUse, int uniqueCount, bool valid)
        {
            Assert.Equal(valid, ProductService(null, inUse: inUse, uniqueCount: uniqueCount).ValidateDeletion(Product()).IsSuccessful);
        }

        [Fact]
        public void An_old_product_gets_back_every_dues_rule_it_breaks()
        {
            var service = new MembershipProductOldValidationService(Config(), Lazy(new Mock<IMembershipProductService>()), Lazy(new Mock<IMembershipProductValidationService>()));
            // With local dues collected from the league and national dues 9 collected from the
            // member, this old-style product passes.
            var product = new MembershipProduct { Name = "Youth", NationalCode = "YSTD", LocalDues = 5, CollectLocalFrom = CollectFromChoices.League.Code, NationalDues = 9, CollectNationalFrom = CollectFromChoices.Member.Code };

            Assert.True(service.Validate(product).IsSuccessful);
            // Two faults at once: no collector for local dues and national dues 26; both errors
            // come back in one response.
            product.CollectLocalFrom = null;
            product.NationalDues = 26;
            var errors = Errors(service.Validate(product));
            Assert.Contains("You must indicate who to collect the local dues from.", errors);
            Assert.Contains("National dues must be between", errors);
        }

        // ---- bowler achievements ----

        private static BowlerAchievementValidationService BowlerAchievementService(Mock<ILocalAssociationService> associations = null)
        {
            // The concrete service is given as a Lazy yielding null rather than a service, so only
            // rules that work without it can be checked through this helper.
            var centers = new Mock<ICenterService>();
            return new BowlerAchievementValidationService(Config(), NoValidators<BowlerAchievement>(), new Mock<IAwardService>().Object,
                new Mock<IAchievementService>().Object, new Mock<IOBSessionService>().Object, Lazy(centers),
                (associations ?? new Mock<ILocalAssociationService>()).Object, Lazy(new Mock<IAwardValidationService>()),
                new Lazy<BowlerAchievementService>(() => null));
        }

        /// <summary>
        /// Days are relative to today: bowled 3 days ago with no received date and achievement 5
        /// passes; bowled 2 days ahead fails; received 4 days ago, before the bowling date, fails;
        /// achievement 0 fails.
        /// </summary>
        [Theory]
        [InlineData(-3, null, 5L, true)]
        [InlineData(2, null, 5L, false)]
        [InlineData(-3, -4, 5L, false)]
        [InlineData(-3, null, 0L, false)]
        public void A_bowler_achievement_is_bowled_by_today_before_it_is_received_and_names_its_achievement(int bowledDaysFromToday, int? receivedDaysFromToday, long achievementId, bool valid)
        {
            // A null received date leaves DateReceivedAtLocal empty, which is accepted.
            var bowlerAchievement = new BowlerAchievement
            {
                PersonId = 2,
                AchievementId = achievementId,
                DateBowled = DateTime.Today.AddDays(bowledDaysFromToday),
                DateReceivedAtLocal = receivedDaysFromToday.HasValue ? DateTime.Today.AddDays(receivedDaysFromToday.Value) : (DateTime?)null
            };

            Assert.Equal(valid, BowlerAchievementService().Validate(bowlerAchievement).IsSuccessful);
        }

        /// <summary>
        /// Game 3 is fixed at 290 in range; rows vary the first two games: 11SR accepts 275 and
        /// 299, 11SRS accepts 298 but not 299, and 280 or 289 fall outside both bands.
        /// </summary>
        [Theory]
        [InlineData("11SR", 275, 299, true)]
        [InlineData("11SRS", 275, 298, true)]
        [InlineData("11SRS", 275, 299, false)]
        [InlineData("11SR", 280, 299, false)]
        [InlineData("11SR", 275, 289, false)]
        public void Eleven_strike_games_score_270_to_279_or_290_to_299_and_sport_games_at_most_298(string nationalCode, short firstGame, short secondGame, bool inRange)
        {
            var associations = new Mock<ILocalAssociationService>();
            associations.Setup(a => a.GetAssociation()).Returns(new LocalAssociation { NationalIDPrefix = 123 });
            var bowlerAchievement = new BowlerAchievement
            {
                Achievement = new Achievement { NationalCode = nationalCode },
                GameScore1 = firstGame,
                GameScore2 = secondGame,
                GameScore3 = 290,
                DateBowled = DateTime.Today
            };

            // The association prefix 123 is set, and null is passed as the second argument.
            var reasons = Errors(BowlerAchievementService(associations).GetAchievementInvalidReasons(bowlerAchievement, null));

            // Only the range message matters; the match text stops at "And" so it covers both
            // upper limits, and other errors are ignored.
            Assert.Equal(inRange, !reasons.Contains("A game score must be between 270 And 279 Or 290 And"));
        }

        /// <summary>
        /// A pending application that was transmitted cannot be deleted; the same one not yet
        /// transmitted can.
        /// </summary>
        [Fact]
        public void A_transmitted_pending_application_cannot_be_deleted()
        {
            var service = BowlerAchievementService();
            var pending = new BowlerAchievement { Transmitted = true, ApplicationStatusChoice = ApplicationStatus.Pending };

            Assert.False(service.ValidateDeletion(pending).IsSuccessful);
            pending.Transmitted = false;
            Assert.True(service.ValidateDeletion(pending).IsSuccessful);
        }

        // ---- averages ----

        [Theory]
        [InlineData(60, 10800, 180, true)]
        [InlineData(0, 0, 0, true)]
        [InlineData(0, 150, 0, false)]
        [InlineData(-3, 540, 180, false)]
        [InlineData(60, 10800, 181, false)]
        [InlineData(3, 930, 310, false)]
        public void An_average_must_be_the_pins_over_the_games(short games, int pins, short average, bool valid)
        {
            // The average service is built only so the validation service can reach it through its
            // Lazy; one argument is null and another Lazy yields null.
            var averages = new BowlerAverageService(Config(), new Mock<FENROVAN.WinLABS.Data.IBowlerAverageProvider>().Object, new Mock<IBowlerAverageValidationService>().Object,
                null, new Mock<ICacheService>().Object, Lazy(new Mock<IOBParticipantService>()), Lazy(new Mock<ILeagueService>()),
                new Lazy<LocalAssociationService>(() => null), Lazy(new Mock<IOBSessionService>()), new Mock<IDeletedObjectService>().Object,
                new Mock<IBowlerAverageBulkService>().Object, new Mock<IAverageConversionService>().Object);
            var service = new BowlerAverageValidationService(Config(), NoValidators<BowlerAverage>(), new Lazy<IBowlerAverageService>(() => averages),
                new Mock<ILocalAssociationService>().Object, Lazy(new Mock<IOBParticipantService>()), Lazy(new Mock<ILeagueService>()));

            // Rows: 10800 pins over 60 games gives 180 and passes, 181 fails; all zeros pass; 150
            // pins with 0 games fails; negative games fail; 930 over 3 is exactly 310 yet fails,
            // so an exact quotient can still be refused.
            Assert.Equal(valid, service.ValidateAverage(games, pins, average).IsSuccessful);
        }

        /// <summary>
        /// The provider returns one official from 2020-08-01 with no end date, whatever range is
        /// asked for.
        /// </summary>
        [Fact]
        public void A_sitting_official_with_no_end_date_counts_in_every_later_period()
        {
            var provider = new Mock<FENROVAN.WinLABS.Data.ILocalAssociationOfficialProvider>();
            provider.Setup(p => p.GetInRangeByRole(It.IsAny<DateTime>(), It.IsAny<DateTime>(), "P")).Returns(new List<LocalAssociationOfficial>
            {
                new LocalAssociationOfficial { Id = 1, GoodFromDate = new DateTime(2020, 8, 1), GoodThroughDate = null }
            });
            var service = new LocalAssociationOfficialInDateRangeService(Config(), provider.Object);

            // The period 2021-08-01 to 2022-07-31 starts a year after the official began; with no
            // end date the official is still counted.
            var result = service.GetMaxInRange(new DateRange { From = new DateTime(2021, 8, 1), To = new DateTime(2022, 7, 31) }, 2, "P");

            // One official overlaps the range, so the highest count is 1.
            Assert.Equal(1, result.HighestCount);
        }
    }
}
