/*
 * Tests the merchandise-order presenter against a mocked achievement service and a ViewMocks view.
 * The view holds an achievement with 40 stored pin points used, and the bowler's mailing address.
 * Load fills the bound view model from the achievement, or from the person where no mail-to name
 * was stored. Save copies the view model back onto that same achievement and hands it to the
 * service. On success it raises ItemSaved and closes the view; on a refusal it warns and stays
 * open.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// The merchandise order of a pin-point award (achievement detail ▸ Order Info), without a
    /// window: MerchandiseOrderingPresenter keeps the order on the bowler achievement.
    /// </summary>
    public class MerchandiseOrderTests
    {
        private readonly Mock<IBowlerAchievementService> _service = new Mock<IBowlerAchievementService>();
        private readonly Mock<IMerchandiseOrderingView> _view = ViewMocks.Create<IMerchandiseOrderingView, MerchandiseOrderViewModel>();
        private readonly MerchandiseOrderingPresenter _presenter;
        /// <summary>
        /// No order is stored on it yet; StoredPinPointsUsed 40 is what the screen shows as points
        /// already redeemed.
        /// </summary>
        private readonly BowlerAchievement _achievement = new BowlerAchievement { Id = 90, StoredPinPointsUsed = 40 };

        public MerchandiseOrderTests()
        {
            _presenter = new MerchandiseOrderingPresenter(_service.Object) { View = _view.Object };
            _view.Object.BowlerAchievement = _achievement;
            // The bowler's name and address, which a new order is mailed to.
            _view.Object.Person = new Person { FirstName = "Ann", LastName = "Lee", Address1 = "1 Main St", City = "Dayton", State = "OH", Zip = "45402", Country = "US" };
        }

        private MerchandiseOrderViewModel Bound
        {
            get { return _view.Object.BindingView.GetBoundViewModel(); }
        }

        [Fact]
        public void An_order_is_saved_on_the_achievement_and_handed_on()
        {
            _presenter.Load();
            Bound.PointsToRedeem = 120;
            Bound.Catalog1 = 1001;
            Bound.Quantity1 = 2;
            Bound.Catalog3 = 2002;
            Bound.Quantity3 = 1;
            Bound.Quantity2 = 5;
            // Matches only this achievement instance, so Save must pass the achievement itself,
            // not a copy.
            _service.Setup(s => s.Save(_achievement)).Returns(new SaveResponse());
            IdNameEventArgs announced = null;
            _view.Object.ItemSaved = (sender, args) => announced = args;

            Assert.True(_presenter.Save());

            // Points to redeem are stored as a short on the achievement.
            Assert.Equal((short)120, _achievement.PinPointsRedeemed);
            // A line without a catalog number is left out, whatever its quantity.
            Assert.Equal("1001:2,2002:1", _achievement.PinPointItemsAndQuantity);
            // The mail-to name is first and last name joined by one space.
            Assert.Equal("Ann Lee", _achievement.MailToName);
            Assert.Equal("45402", _achievement.MailToZip);
            // The event carries the saved achievement as its entity.
            Assert.Same(_achievement, announced.Entity);
            _view.Verify(v => v.Close(), Times.Once());
        }

        [Fact]
        public void A_new_order_is_mailed_to_the_bowler_and_shows_the_points_already_redeemed()
        {
            _presenter.Load();

            Assert.Equal("Ann Lee", Bound.MailToName);
            Assert.Equal("1 Main St", Bound.Address1);
            Assert.Equal("OH", Bound.State);
            // The 40 stored pin points used are shown as already redeemed.
            Assert.Equal(40, Bound.PointsAlreadyRedeemed);
            // A new order has no catalog lines filled.
            Assert.Null(Bound.Catalog1);
        }

        [Fact]
        public void A_stored_order_comes_back_as_it_was_saved()
        {
            // Stored as comma-separated catalog:quantity pairs.
            _achievement.PinPointItemsAndQuantity = "1001:2,2002:1";
            _achievement.PinPointsRedeemed = 120;
            _achievement.MailToName = "League Office";
            _achievement.MailToCity = "Akron";

            _presenter.Load();

            Assert.Equal(1001, Bound.Catalog1);
            Assert.Equal(2, Bound.Quantity1);
            Assert.Equal(2002, Bound.Catalog2);
            Assert.Equal(1, Bound.Quantity2);
            Assert.Null(Bound.Catalog3);
            Assert.Equal(120, Bound.PointsToRedeem);
            // Stored mail-to fields take the place of the bowler's own address.
            Assert.Equal("League Office", Bound.MailToName);
            Assert.Equal("Akron", Bound.City);
        }

        [Fact]
        public void A_refused_order_keeps_the_window_open_and_says_why()
        {
            _presenter.Load();
            Bound.Catalog1 = 1001;
            Bound.Quantity1 = 2;
            // A response carrying an error message is a refusal.
            var refused = new SaveResponse();
            refused.AddErrorMessage("Pin points redeemed is required");
            _service.Setup(s => s.Save(_achievement)).Returns(refused);

            Assert.False(_presenter.Save());

            _view.Verify(v => v.Close(), Times.Never());
            // The warning carries the service's own message text.
            _view.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("Pin points"))), Times.Once());
        }
    }
}
