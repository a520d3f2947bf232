/*
 * Exercises presenters, builders and services with mocked dependencies and the window-free views
 * from ViewMocks. Each test checks one outcome: what a person or award save carries over, that a
 * rejected average is neither saved nor announced, what the Combine view model shows, what opening
 * a league hands on, and which achievements and national awards a person is offered. Those views
 * keep whatever was bound to them and always pass validation, so a test can bind a view model
 * before it calls the presenter.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Tests.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.Builders.Tools;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// People, awards, Combine and View ▸ Leagues without a window: what a save writes, what the
    /// Combine screen shows and what opening a league hands to the main window.
    /// </summary>
    public class PeopleAwardsLeaguesTests
    {
        [Fact]
        public void Saving_a_bowler_keeps_the_membership_linked_since_the_screen_opened()
        {
            // Get and Save both work with this stored instance, and the Save callback records the
            // person the presenter hands over.
            var stored = new Person { Id = 12, LastName = "Lee", FirstName = "Ann", NationalIDPrefix = 5, NationalIDSuffix = 77 };
            var people = new Mock<IPersonService>();
            people.Setup(p => p.Get(12, true)).Returns(stored);
            Person saved = null;
            people.Setup(p => p.Save(It.IsAny<Person>())).Callback<Person>(p => saved = p).Returns(new SaveResponse { Payload = stored });
            var lookup = new Mock<ILookupService>();
            // The lookup lists are empty so Load can fill the screen's choices without data.
            // Gender codes are set up only for the empty-string argument.
            lookup.Setup(l => l.GetGenderCodes("")).Returns(new List<SimpleLookup>());
            lookup.Setup(l => l.GetStates(It.IsAny<string>())).Returns(new List<SimpleLookup>());
            lookup.Setup(l => l.GetCountryCodes(It.IsAny<string>())).Returns(new List<SimpleLookup>());
            var association = new Mock<ILocalAssociationService>();
            association.Setup(a => a.GetOptions()).Returns(new LocalAssociationOptions());
            var view = ViewMocks.Create<IPersonDetailView, PersonDetailViewModel>();
            view.SetupGet(v => v.ZipCodeText).Returns(new Mock<IZipCodeTextView>().Object);
            // PersonId behaves as a plain property through SetupAllProperties, so Load reads
            // person 12.
            view.Object.PersonId = 12;
            var presenter = new PersonDetailPresenter(new PersonDetailBuilder(people.Object, lookup.Object, association.Object, null, new Mock<IPersonValidationService>().Object),
                people.Object, null, new Mock<ISocialSecurityService>().Object, association.Object, null, null, null) { View = view.Object };
            presenter.Load();
            // The bowler save links the membership it sold before the person is saved.
            stored.PrimaryMembershipId = 40;

            Assert.True(presenter.Save());

            // The change made after Load still reaches the saved person, so the save does not
            // write back the PrimaryMembershipId it read when the screen opened.
            Assert.Equal(40, saved.PrimaryMembershipId);
        }

        [Fact]
        public void A_bowler_average_the_service_rejects_is_not_saved_and_not_reported_as_updated()
        {
            var participants = new Mock<IOBParticipantService>();
            var rejected = new ChangeResponse();
            rejected.AddErrorMessage("Average does not match pins and games");
            // SaveBowlerAndAverage returns a response carrying one error, which stands for the
            // rejected average.
            participants.Setup(p => p.SaveBowlerAndAverage(It.IsAny<OBParticipant>(), It.IsAny<BowlerAverage>())).Returns(rejected);
            var builder = new Mock<IBowlerAverageUpdateBuilder>();
            builder.Setup(b => b.GetAverage(It.IsAny<BowlerAverageUpdateViewModel>(), It.IsAny<OBParticipant>())).Returns(new BowlerAverage());
            var view = ViewMocks.Create<IBowlerAverageUpdateView, BowlerAverageUpdateViewModel>();
            var updated = false;
            // Updated is a delegate property on the view, and the flag records whether the
            // presenter invoked it.
            view.Object.Updated = (s, e) => updated = true;
            // 60 games and 10800 pins give 180, but the selected bowler shows 181, an average that
            // disagrees with its pins and games.
            view.Object.BindingView.Bind(new BowlerAverageUpdateViewModel { SelectedBowler = new BowlerPersonAverageViewModel { Id = 3, Games = 60, Pins = 10800, Average = 181 } });
            var presenter = new BowlerAverageUpdatePresenter(builder.Object, participants.Object, null, null,
                new Mock<FENROVAN.WinLABS.Business.EntityEvents.IEntityDomainEvents>().Object, null) { View = view.Object };

            Assert.False(presenter.Save());

            // A failed save must not tell the view that the bowler was updated.
            Assert.False(updated);
        }

        [Fact]
        public void Saving_an_award_keeps_what_its_form_does_not_show()
        {
            // VerifyName, IsPinPoints, MinimumRingSize, AwardType and AwardMaximumCategory are the
            // values expected to come back unchanged after the round trip through the view model.
            var stored = new Award { Id = 9, Name = "300 Ring", VerifyName = true, IsPinPoints = true, MinimumRingSize = 5, AwardType = "R", AwardMaximumCategory = "RING" };
            var awards = new Mock<IAwardService>();
            awards.Setup(a => a.Get(9, true)).Returns(stored);
            var achievements = new Mock<IAchievementService>();
            achievements.Setup(a => a.Get()).Returns(new List<Achievement>());
            var builder = new AwardDetailBuilder(new Mock<ILookupService>().Object, awards.Object, achievements.Object);
            // GetViewModel reads award 9 through Get(9, true), and only the name is changed before
            // GetAward turns the view model back into an award.
            var viewModel = builder.GetViewModel(9, false);
            viewModel.Name = "Perfect Game Ring";

            var award = builder.GetAward(viewModel);

            Assert.Equal("Perfect Game Ring", award.Name);
            Assert.True(award.VerifyName && award.IsPinPoints);
            Assert.Equal(5f, award.MinimumRingSize);
            Assert.Equal("R", award.AwardType);
            Assert.Equal("RING", award.AwardMaximumCategory);
        }

        [Fact]
        public void Combine_shows_each_persons_current_membership()
        {
            var person = new Person { Id = 10, LastName = "Lee" };
            var people = new Mock<IPersonService>();
            people.Setup(p => p.Get(10, true)).Returns(person);
            var memberships = new Mock<IBowlerMembershipService>();
            // The setup matches only the instance that Get(10, true) returned, so the builder has
            // to pass that same person on.
            memberships.Setup(m => m.GetCurrentPrimaryMembership(person)).Returns(new BowlerMembership { MembershipProduct = new MembershipProduct { Name = "Adult" } });

            var viewModel = new DuplicatePersonReconciliationBuilder(people.Object, memberships.Object).GetViewModel(10);

            // FirstPerson.Membership carries the product name of the current primary membership.
            Assert.Equal("Adult", viewModel.FirstPerson.Membership);
        }

        [Fact]
        public void Opening_a_league_without_a_center_hands_on_no_center()
        {
            var view = ViewMocks.Create<ILeagueSearchView, LeagueSearchViewModel>();
            // IsSelectable asks for the select path, and the LeagueSelectButton handler records
            // the arguments the presenter passes on.
            view.Object.IsSelectable = true;
            CenterIdSessionIdEventArg opened = null;
            view.Object.LeagueSelectButton = (sender, args) => opened = args;
            var presenter = new LeagueSearchPresenter(null, null, null, null, null, new Mock<FENROVAN.WinLABS.Business.EntityEvents.IEntityDomainEvents>().Object, null) { View = view.Object };
            // League 3 has no center, and the selection is bound before the presenter runs so it
            // can read it from the view.
            view.Object.BindingView.Bind(new LeagueSearchViewModel { SelectedLeague = new LeagueSearchItemViewModel { Id = 3, League = new League { Id = 3 } } });

            presenter.StartLeagueEditOrSelect();

            Assert.Equal(3, opened.SessionId);
            // SessionId comes from the league's id, and CenterId stays null because the league has
            // none.
            Assert.Null(opened.CenterId);
        }

        [Fact]
        public void An_achievement_for_women_only_is_offered_to_women_and_not_to_men()
        {
            // The service is built from mocks and lazies that return null, and the only rule the
            // achievement sets is the gender it is available for.
            var service = new AchievementService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object, new Mock<ILocalAssociationService>().Object,
                new System.Lazy<IPersonService>(() => null), new System.Lazy<IValidationService<Achievement>>(() => null), new Mock<FENROVAN.WinLABS.Data.IScholasticAchievementProvider>().Object,
                new Mock<FENROVAN.WinLABS.Data.IBowlopolisAchievementProvider>().Object, new Mock<FENROVAN.WinLABS.Data.IAchievementProvider>().Object,
                new Mock<IXmitChangeService<Achievement>>().Object, new Mock<IDeletedObjectService>().Object);
            var womenOnly = new Achievement { GenderAvailableFor = PeopleGenderChoices.Female.Code };

            // With no earlier achievements and today's date in both calls, the person's gender is
            // the only difference between the two results: female is eligible, male is not.
            Assert.True(service.IsEligible(new Person { Gender = PeopleGenderChoices.Female.Code }, womenOnly, new List<BowlerAchievement>(), System.DateTime.Today));
            Assert.False(service.IsEligible(new Person { Gender = PeopleGenderChoices.Male.Code }, womenOnly, new List<BowlerAchievement>(), System.DateTime.Today));
        }

        [Fact]
        public void A_national_award_is_offered_to_a_member_whose_membership_covers_the_day_bowled_in_a_basic_league()
        {
            var person = new Person { Id = 5 };
            // The membership includes national, and its good-from to good-through range contains
            // the day bowled below.
            var membership = new BowlerMembership { GoodFrom = new System.DateTime(2024, 8, 1), GoodThrough = new System.DateTime(2025, 7, 31), MembershipProduct = new MembershipProduct { IncludesNational = true } };
            var memberships = new Mock<IBowlerMembershipService>();
            memberships.Setup(m => m.GetByPersonId(5)).Returns(new List<BowlerMembership> { membership });
            // The membership state, product eligibility and national award checks are all set up
            // to pass.
            memberships.Setup(m => m.IsMembershipStateTypeOk(It.IsAny<Award>(), It.IsAny<BowlerAchievement>(), It.IsAny<List<BowlerMembership>>())).Returns(true);
            var products = new Mock<IMembershipProductService>();
            products.Setup(p => p.IsMembershipProductEligibleForPrimaryMembership(membership.MembershipProduct)).Returns(true);
            var leagueTypes = new Mock<ILeagueTypeService>();
            // ABC is the only basic league mix type, which matches the league passed to
            // GetAvailableNationalAwards.
            leagueTypes.Setup(l => l.GetBasicLeagueMixTypes()).Returns(new List<LeagueMixTypes> { LeagueMixTypes.ABC });
            var awardRules = new Mock<IAwardValidationService>();
            awardRules.Setup(a => a.IsEligibleNational(It.IsAny<BowlerAchievement>(), It.IsAny<Award>(), It.IsAny<List<BowlerAchievement>>())).Returns(true);
            var provider = new Mock<FENROVAN.WinLABS.Data.IBowlerAchievementProvider>();
            provider.Setup(p => p.GetBowlerAchievementsByPersonId(5)).Returns(new List<BowlerAchievement>());
            var awards = new Mock<IAwardService>();
            awards.Setup(a => a.Get()).Returns(new List<Award>());
            var achievements = new Mock<IAchievementService>();
            achievements.Setup(a => a.Get()).Returns(new List<Achievement>());
            var associations = new Mock<ILocalAssociationService>();
            associations.Setup(a => a.GetAssociation()).Returns(new LocalAssociation());
            var service = new BowlerAchievementService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, provider.Object, memberships.Object, awards.Object, associations.Object,
                new System.Lazy<IPersonService>(() => null), achievements.Object, products.Object, new Mock<FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation.IBowlerAchievementValidationService>().Object, null,
                new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object, new Mock<IDeletedObjectService>().Object, leagueTypes.Object, awardRules.Object, new Mock<IBowlopolisAwardService>().Object);
            // The award is sponsored by ABC and tied to achievement 7, the same as the bowler
            // achievement. Its availability window covers the day bowled.
            var award = new Award { Sponsor = SponsorChoices.ABC.Code, AchievementId = 7, AvailableFrom = new System.DateTime(2000, 1, 1), AvailableThru = new System.DateTime(2100, 1, 1) };
            var bowlerAchievement = new BowlerAchievement { AchievementId = 7, Person = person, PersonId = 5, DateBowled = new System.DateTime(2025, 1, 15) };

            var offered = service.GetAvailableNationalAwards(new List<Award> { award }, person, bowlerAchievement, new League { MixType = LeagueMixTypes.ABC.Code });

            // Exactly one award is offered, and it must be the very instance that was passed in.
            Assert.Same(award, Assert.Single(offered));
        }
    }
}
