/*
 * Checks the inventory adjustment detail presenter against a mocked award with 10 on hand and a
 * service whose Save records the adjustment it receives. The view is a ViewMocks mock, so the
 * tests set its properties as a form would. They then call Load and the change handlers, and read
 * back the amounts the presenter computed. InventoryAdjustmentId is set before Load in each test;
 * it picks between a new adjustment and a stored one.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.InventoryAdjustments;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Setup;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Presenters.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// One inventory adjustment of an award (Setup ▸ Awards ▸ adjust inventory), without a
    /// window: the detail presenter with the adjustment builder the container hands in.
    /// </summary>
    public class InventoryAdjustmentDetailTests
    {
        private readonly Mock<IInventoryAdjustmentService> _inventoryService = new Mock<IInventoryAdjustmentService>();
        private readonly Mock<IAwardService> _awardService = new Mock<IAwardService>();
        private readonly Mock<IInventoryAdjustmentDetailView> _view = ViewMocks.Create<IInventoryAdjustmentDetailView, InventoryAdjustmentDetailViewModel>();
        private readonly InventoryAdjustmentDetailPresenter _presenter;
        /// <summary>
        /// Holds the entity passed to Save, so the tests can check what would have been written.
        /// </summary>
        private InventoryAdjustment _saved;

        public InventoryAdjustmentDetailTests()
        {
            // Award 6 with 10 on hand is the starting amount for every test.
            _awardService.Setup(a => a.Get(6, true)).Returns(new Award { Id = 6, OnHandQty = 10 });
            // Save returns a SaveResponse with no errors, which the presenter must treat as
            // success.
            _inventoryService.Setup(s => s.Save(It.IsAny<InventoryAdjustment>()))
                             .Callback<InventoryAdjustment>(a => _saved = a)
                             .Returns(new SaveResponse());
            var builder = new InventoryAdjustmentDetailBuilder(_inventoryService.Object, _awardService.Object);
            _presenter = new InventoryAdjustmentDetailPresenter(builder, _inventoryService.Object) { View = _view.Object };
            // Every test adjusts award 6, the award whose quantity the service returns.
            _view.Object.AwardId = 6;
        }

        [Fact]
        public void A_received_shipment_adds_its_quantity_to_the_award_and_tells_the_list()
        {
            // NewId marks the adjustment as new rather than one to load.
            _view.Object.InventoryAdjustmentId = EntityBase.NewId;
            _view.Object.Reason = "Recieved shipment";
            _presenter.Load();
            // A new adjustment starts with the current and new amounts both at the award's 10.
            Assert.Equal(10, _view.Object.CurrentAmount);
            Assert.Equal(10, _view.Object.NewAmount);
            long? announcedAward = null;
            _view.Object.ItemSaved = (sender, args) => announcedAward = args.Id;

            _view.Object.IsAdjustingQuantity = true;
            _view.Object.AdjustmentAmount = 5;
            // In quantity mode the entered amount is added: 10 + 5 gives a new amount of 15.
            _presenter.AdjustChanged();

            Assert.Equal(15, _view.Object.NewAmount);
            Assert.True(_presenter.Save());
            // The saved adjustment keeps the change, 5, not the new total. It is typed Manual,
            // dated today and keeps the view's reason.
            Assert.Equal(5, _saved.Quantity);
            Assert.Equal(6, _saved.AwardId);
            Assert.Equal("Recieved shipment", _saved.Reason);
            Assert.Equal(InventoryAdjustmentType.Manual.Code, _saved.Type);
            Assert.Equal(DateTime.Today, _saved.AdjustmentDate);
            // ItemSaved carries the award id, 6, so a listening list can refresh that award.
            Assert.Equal(6, announcedAward);
            _view.Verify(v => v.Close(), Times.Once());
        }

        [Fact]
        public void A_physical_count_saves_the_difference_to_the_counted_amount()
        {
            _view.Object.InventoryAdjustmentId = EntityBase.NewId;
            _presenter.Load();

            _view.Object.IsAdjustingQuantity = false;
            _view.Object.NewAmount = 7;
            // In count mode the counted amount is entered and the change derived from it: 7 − 10 =
            // −3.
            _presenter.NewAmountChanged();

            Assert.Equal(-3, _view.Object.AdjustmentAmount);
            Assert.True(_presenter.Save());
            Assert.Equal(-3, _saved.Quantity);
        }

        [Fact]
        public void Editing_an_adjustment_starts_from_the_amount_before_it()
        {
            // A stored adjustment of +4 for award 6, dated so the test can see the date survive an
            // edit.
            var stored = new InventoryAdjustment { Id = 40, AwardId = 6, Quantity = 4, Reason = "Took physical inventory", AdjustmentDate = new DateTime(2024, 3, 1) };
            _inventoryService.Setup(s => s.Get(40, true)).Returns(stored);
            _view.Object.InventoryAdjustmentId = 40;

            _presenter.Load();

            // Editing starts from before the stored change: current is 10 − 4 = 6, the adjustment
            // shows 4 and the new amount stays 10.
            Assert.Equal(6, _view.Object.CurrentAmount);
            Assert.Equal(4, _view.Object.AdjustmentAmount);
            Assert.Equal(10, _view.Object.NewAmount);

            _view.Object.IsAdjustingQuantity = true;
            _view.Object.AdjustmentAmount = 2;
            // With quantity mode on, the stored change is replaced by 2, not added to 4.
            _presenter.AdjustChanged();
            Assert.True(_presenter.Save());

            // The same entity instance is saved, with its new quantity and its original date kept.
            Assert.Same(stored, _saved);
            Assert.Equal(2, _saved.Quantity);
            Assert.Equal(new DateTime(2024, 3, 1), _saved.AdjustmentDate);
        }
    }
}
