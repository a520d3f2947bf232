/*
 * Tests BowlerDetailValidator with mocked services, each test starting from a bowler who passes
 * every check: an adult of 30 with no memberships, a builder that returns the shared _bowler, and
 * participant and average checks that succeed. Each test then changes one input and checks three
 * things: the result, the message the view got and, where the validator changes it, the model's
 * IsActive flag. One test builds a real PersonService to check the age arithmetic behind
 * CalculateAge.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// The checks a bowler passes before the bowler detail screen saves it, in their order.
    /// </summary>
    public class BowlerDetailValidatorTests
    {
        private readonly Mock<IBowlerDetailBuilder> _builder = new Mock<IBowlerDetailBuilder>();
        private readonly Mock<IPersonService> _personService = new Mock<IPersonService>();
        private readonly Mock<IOBParticipantService> _participantService = new Mock<IOBParticipantService>();
        private readonly Mock<IBowlerMembershipService> _membershipService = new Mock<IBowlerMembershipService>();
        private readonly Mock<IBowlerAverageValidationService> _averageValidation = new Mock<IBowlerAverageValidationService>();
        private readonly Mock<IBaseView> _view = new Mock<IBaseView>();
        private readonly BowlerDetailValidator _validator;
        /// <summary>
        /// _bowler is the one instance the builder hands out, so the participant-service setup and
        /// Verify match it by reference.
        /// </summary>
        private readonly OBParticipant _bowler = new OBParticipant();

        public BowlerDetailValidatorTests()
        {
            // An age of 30 makes every bowler an adult; only the youth test overrides this with
            // 12.
            _personService.Setup(s => s.CalculateAge(It.IsAny<Person>(), It.IsAny<System.DateTime?>())).Returns(30);
            // An empty membership list means no bowler holds an adult membership, which the youth
            // test depends on.
            _membershipService.Setup(s => s.GetByPersonId(It.IsAny<long>())).Returns(new List<BowlerMembership>());
            _builder.Setup(b => b.GetBowler(It.IsAny<BowlerDetailViewModel>())).Returns(_bowler);
            _participantService.Setup(s => s.Validate(_bowler)).Returns(new ValidationResponse());
            _averageValidation.Setup(s => s.ValidateAverage(It.IsAny<short>(), It.IsAny<int?>(), It.IsAny<short>())).Returns(new ValidationResponse());
            _validator = new BowlerDetailValidator(_builder.Object, _personService.Object, _participantService.Object,
                                                   new Mock<IBowlerAverageService>().Object, _membershipService.Object, _averageValidation.Object);
        }

        /// <summary>
        /// Games 60, pins 10800 and average 180 agree, since 10800 / 60 = 180, and the first test's
        /// Verify matches these exact values.
        /// </summary>
        private static BowlerDetailViewModel NewBowlerInLeague(bool leagueActive)
        {
            return new BowlerDetailViewModel
            {
                League = new League { Active = leagueActive },
                Person = new Person(),
                IsActive = true,
                Games = 60,
                Pins = 10800,
                Average = 180
            };
        }

        [Fact]
        public void A_valid_bowler_passes_after_the_participant_and_average_checks()
        {
            var model = NewBowlerInLeague(true);

            Assert.True(_validator.Validatate(model, _view.Object));

            _participantService.Verify(s => s.Validate(_bowler), Times.Once());
            // The arguments go in as games, pins and average, here 60, 10800 and 180.
            _averageValidation.Verify(s => s.ValidateAverage(60, 10800, 180), Times.Once());
        }

        [Fact]
        public void A_bowler_cannot_be_activated_in_an_inactive_league()
        {
            var model = NewBowlerInLeague(false);

            // The validator switches IsActive back off itself and never asks the builder for a
            // bowler, so the inactive-league check comes before the participant is built.
            Assert.False(_validator.Validatate(model, _view.Object));

            Assert.False(model.IsActive);
            _view.Verify(v => v.SendWarningMessage("You cannot activate bowlers in an inactive league."), Times.Once());
            _builder.Verify(b => b.GetBowler(It.IsAny<BowlerDetailViewModel>()), Times.Never());
        }

        [Theory]
        [InlineData(true, true)]
        [InlineData(false, false)]
        public void Adding_a_youth_without_an_adult_membership_needs_the_users_consent(bool userAgrees, bool passes)
        {
            // An age of 12 with no memberships makes the validator ask the under-18 question, and
            // the answer decides the result: yes passes and no fails.
            _personService.Setup(s => s.CalculateAge(It.IsAny<Person>(), It.IsAny<System.DateTime?>())).Returns(12);
            _view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), false)).Returns(userAgrees);
            var model = NewBowlerInLeague(true);

            Assert.Equal(passes, _validator.Validatate(model, _view.Object));

            _view.Verify(v => v.AskYesNoQuestion(It.Is<string>(q => q.Contains("under 18")), false), Times.Once());
        }

        [Fact]
        public void Declining_to_deactivate_a_saved_bowler_keeps_it_active()
        {
            var model = NewBowlerInLeague(true);
            // A saved bowler (ParticipantId 5) that was active and is now being switched off makes
            // the validator ask about deactivation.
            model.ParticipantId = 5;
            model.OBParticipant = new OBParticipant { Active = true };
            model.OriginalIsActive = true;
            model.IsActive = false;
            _view.Setup(v => v.AskYesNoQuestion(It.Is<string>(q => q.Contains("deactivation")), false)).Returns(false);

            Assert.False(_validator.Validatate(model, _view.Object));

            // Answering no fails the save and also restores IsActive to true on the model.
            Assert.True(model.IsActive);
        }

        [Fact]
        public void An_average_the_service_rejects_stops_the_save_with_its_message()
        {
            // A response with one error message stands for a rejected average. Its text must reach
            // SendMessage, not SendWarningMessage.
            var invalid = new ValidationResponse();
            invalid.AddErrorMessage("Average does not match pins and games");
            _averageValidation.Setup(s => s.ValidateAverage(It.IsAny<short>(), It.IsAny<int?>(), It.IsAny<short>())).Returns(invalid);

            Assert.False(_validator.Validatate(NewBowlerInLeague(true), _view.Object));

            _view.Verify(v => v.SendMessage(It.Is<string>(m => m.Contains("Average does not match"))), Times.Once());
        }

        [Fact]
        public void A_bowler_the_builder_cannot_make_without_a_league_is_reported_as_such()
        {
            // A null bowler from the builder is what leads to the missing-league warning here.
            _builder.Setup(b => b.GetBowler(It.IsAny<BowlerDetailViewModel>())).Returns((OBParticipant)null);
            var model = NewBowlerInLeague(true);
            model.League = null;
            // Without a league the activation check has nothing to compare against.
            model.IsActive = false;

            Assert.False(_validator.Validatate(model, _view.Object));

            _view.Verify(v => v.SendWarningMessage("A bowler must have a valid league to be saved"), Times.Once());
        }

        [Fact]
        public void A_bowler_a_few_days_before_the_eighteenth_birthday_is_still_17()
        {
            // This is a real PersonService whose dependencies are mocks that are not set up; only
            // CalculateAge is called.
            var people = new PersonService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, new Mock<FENROVAN.WinLABS.Data.IPersonProvider>().Object,
                new Mock<ILocalAssociationService>().Object, new Mock<IBowlerAverageService>().Object, new System.Lazy<IBowlerMembershipService>(() => _membershipService.Object),
                _participantService.Object, new Mock<FENROVAN.WinLABS.Business.Validation.IPersonValidationService>().Object, null,
                new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object, new Mock<ISocialSecurityService>().Object, new Mock<IBowlerAchievementService>().Object,
                new Mock<IDeletedObjectService>().Object, new System.Lazy<IRoleService>(() => null), new System.Lazy<FENROVAN.WinLABS.Business.Tournament.ITournamentService>(() => null),
                new Mock<IMailingGroupMembersService>().Object, new Mock<IDuplicatePersonPairService>().Object);

            // Between the birthdate and the measuring day the years differ by 18, but the birthday
            // falls two days later in that year, so the age is still 17.
            Assert.Equal(17, people.CalculateAge(new Person { Birthdate = new System.DateTime(2002, 3, 1) }, new System.DateTime(2020, 2, 27)));
        }

        [Fact]
        public void An_active_bowler_without_a_league_gets_the_missing_league_warning()
        {
            _builder.Setup(b => b.GetBowler(It.IsAny<BowlerDetailViewModel>())).Returns((OBParticipant)null);
            var model = NewBowlerInLeague(true);
            // Unlike the earlier no-league test, IsActive stays true here, and the expected
            // warning is still the missing-league one.
            model.League = null;

            Assert.False(_validator.Validatate(model, _view.Object));

            _view.Verify(v => v.SendWarningMessage("A bowler must have a valid league to be saved"), Times.Once());
        }
    }
}
