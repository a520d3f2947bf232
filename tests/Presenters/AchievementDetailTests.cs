/*
 * Exercises the achievement detail builder and presenter against mocked services, with no window
 * or database involved. All tests share one builder, which the constructor wires to a mocked
 * achievement service, an empty lookup mock and a local association service. The first two tests
 * round-trip data through GetViewModel and GetAchievement. The rest build a new view model, wrap
 * it in a mocked view via CreateView, and call AchievementDetailPresenter.Save. They then check
 * what reached the service and what the view was told. xUnit creates a fresh class instance for
 * each test, so setups made in one test never carry into another.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// The achievement detail screen's job without a window: the builder turns the entity into the
    /// view model and back, and the saving presenter runs the save pipeline against the view and
    /// the service the container would hand in.
    /// </summary>
    public class AchievementDetailTests
    {
        /// <summary>
        /// The presenter tests pass this same mock to both the builder and the presenter, so a Save
        /// setup made inside a test is the one the presenter calls.
        /// </summary>
        private readonly Mock<IAchievementService> _service = new Mock<IAchievementService>();
        private readonly Mock<ILocalAssociationService> _localAssociation = new Mock<ILocalAssociationService>();
        private readonly AchievementDetailBuilder _builder;

        public AchievementDetailTests()
        {
            // Without this setup the loose mock would return null from GetAssociation; a new
            // LocalAssociation gives the builder a non-null association to read.
            _localAssociation.Setup(s => s.GetAssociation()).Returns(new LocalAssociation());
            _builder = new AchievementDetailBuilder(_service.Object, new Mock<ILookupService>().Object, _localAssociation.Object);
        }

        [Fact]
        public void A_new_local_achievement_starts_with_open_score_limits()
        {
            // Id 0 asks for a new achievement and true marks it local; the verify at the end
            // expects no stored record to be fetched.
            var viewModel = _builder.GetViewModel(0, true);

            Assert.True(viewModel.IsLocal);
            Assert.True(viewModel.IsAffiliated);
            Assert.Equal(AchievementLaneConditions.Any.Code, viewModel.LaneCondition);
            Assert.Equal((short)300, viewModel.MaximumGameScore);
            Assert.Equal((short)900, viewModel.MaximumSeriesScore);
            Assert.Equal(3, viewModel.LaneConditions.Count);
            // The first gender choice is "Either", with an empty code.
            Assert.Equal("", viewModel.Genders[0].Code);
            // Any id and flag match here, so the test fails if the builder fetches anything at all
            // for a new entry.
            _service.Verify(s => s.Get(It.IsAny<long>(), It.IsAny<bool>()), Times.Never());
        }

        [Fact]
        public void A_stored_achievement_comes_back_unchanged_except_for_the_time_of_day()
        {
            // AvailableFrom carries a 13:45 time of day so the round trip can show the time being
            // dropped while the date is kept.
            var stored = new Achievement
            {
                Id = 7,
                Name = "300 Game",
                NationalCode = "A3",
                Sponsor = SponsorChoices.Local.Code,
                RetentionPeriod = null,
                AvailableFrom = new DateTime(2020, 8, 1, 13, 45, 0),
                MinimumGameScore = 300,
                MaximumGameScore = 300,
                LaneConditions = AchievementLaneConditions.Sport.Code,
                Seniors = true
            };
            // The setup matches only id 7 with true; if the builder asked with false, the loose
            // mock would return null.
            _service.Setup(s => s.Get(7, true)).Returns(stored);

            // False is passed for local, yet the Local sponsor code on the stored record still
            // makes the view model local.
            var viewModel = _builder.GetViewModel(7, false);
            var achievement = _builder.GetAchievement(viewModel);

            // The sponsor decides whether a stored achievement is local, not the caller.
            Assert.True(viewModel.IsLocal);
            // A missing retention period is shown, and saved back, as 0 years.
            Assert.Equal((short)0, viewModel.DeleteAfterYears);
            Assert.Equal((short)0, achievement.RetentionPeriod);
            // The 13:45 time comes back as midnight of the same day.
            Assert.Equal(new DateTime(2020, 8, 1), achievement.AvailableFrom);
            Assert.Equal("300 Game", achievement.Name);
            Assert.Equal(SponsorChoices.Local.Code, achievement.Sponsor);
            Assert.Equal(AchievementLaneConditions.Sport.Code, achievement.LaneConditions);
            Assert.True(achievement.Seniors);
            Assert.Equal((short)300, achievement.MinimumGameScore);
        }

        /// <summary>
        /// The binding view hands the presenter the very view model the test holds, so changes to
        /// AchievementId and IsDirty can be asserted on it. SetupProperty makes ItemSaved and
        /// IsDirty keep what is assigned; otherwise the loose mock would discard the handler set in
        /// the save test. Validation passes unless a test overrides it.
        /// </summary>
        private static Mock<IAchievementDetailView> CreateView(AchievementDetailViewModel viewModel)
        {
            var view = new Mock<IAchievementDetailView>();
            var bindingView = new Mock<IBindingView<AchievementDetailViewModel>>();
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(viewModel);
            var validatingView = new Mock<IValidatingView<AchievementDetailViewModel>>();
            validatingView.Setup(v => v.ValidateControls()).Returns(true);
            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            view.SetupGet(v => v.ValidatingView).Returns(validatingView.Object);
            view.SetupProperty(v => v.ItemSaved);
            view.SetupProperty(v => v.IsDirty);
            return view;
        }

        [Fact]
        public void Saving_a_new_achievement_hands_the_stored_id_to_listeners_and_closes_the_view()
        {
            var viewModel = _builder.GetViewModel(0, true);
            viewModel.Name = "Local 700 Series";
            var view = CreateView(viewModel);
            Achievement saved = null;
            // The callback keeps the Achievement handed to Save so the builder's output can be
            // checked; the payload's Id 42 is what should flow back.
            _service.Setup(s => s.Save(It.IsAny<Achievement>()))
                    .Callback<Achievement>(a => saved = a)
                    .Returns(new SaveResponse { Payload = new Achievement { Id = 42 } });
            var presenter = new AchievementDetailPresenter(_builder, _service.Object) { View = view.Object };
            AchievementSavedEventArgs announced = null;
            view.Object.ItemSaved = (sender, args) => announced = args;

            Assert.True(presenter.Save());

            Assert.Equal("Local 700 Series", saved.Name);
            Assert.Equal(SponsorChoices.Local.Code, saved.Sponsor);
            Assert.Equal(42, announced.Achievement.Id);
            // A value of 42 here means the id was copied from the response payload into the view
            // model.
            Assert.Equal(42, viewModel.AchievementId);
            view.Verify(v => v.Close(), Times.Once());
            view.Verify(v => v.RemoveChangedPresenter(presenter), Times.Once());
            Assert.False(viewModel.IsDirty);
        }

        [Fact]
        public void A_rejected_save_shows_the_error_keeps_the_view_open_and_the_changes_pending()
        {
            var viewModel = _builder.GetViewModel(0, true);
            var view = CreateView(viewModel);
            // The added error message makes this response a rejection, and its text must appear in
            // the warning.
            var response = new SaveResponse();
            response.AddErrorMessage("Name is required");
            _service.Setup(s => s.Save(It.IsAny<Achievement>())).Returns(response);
            var presenter = new AchievementDetailPresenter(_builder, _service.Object) { View = view.Object };

            Assert.False(presenter.Save());

            view.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("Name is required"))), Times.Once());
            view.Verify(v => v.Close(), Times.Never());
            view.Verify(v => v.AddChangedPresenter(presenter), Times.Once());
            // The test never edits the view model, so both dirty flags being true come from the
            // failed save itself.
            Assert.True(view.Object.IsDirty);
            Assert.True(viewModel.IsDirty);
        }

        [Fact]
        public void Nothing_is_saved_when_the_controls_do_not_validate()
        {
            var viewModel = _builder.GetViewModel(0, true);
            var view = CreateView(viewModel);
            // Mock.Get reaches the mock behind the ValidatingView object; this later setup
            // replaces the one from CreateView, so validation now fails.
            Mock.Get(view.Object.ValidatingView).Setup(v => v.ValidateControls()).Returns(false);
            var presenter = new AchievementDetailPresenter(_builder, _service.Object) { View = view.Object };

            Assert.False(presenter.Save());

            _service.Verify(s => s.Save(It.IsAny<Achievement>()), Times.Never());
        }
    }
}
