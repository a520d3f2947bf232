/*
 * Drives the center-detail presenter with mocked center, lookup and local-association services and
 * a mocked view, whose ZipCodeText returns a mock zip-code box. Tests call Load, edit the bound
 * view model, then call Save or Delete. They check what the service receives, which ids are
 * written back, whether ItemSaved or ItemDeleted is raised, which warnings appear and whether the
 * view closes. The local-association options supply "US" as the default country, and a new center
 * is saved with that country even though no test sets it.
 */
using System.Collections.Generic;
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

namespace FENROVAN.WinLABS.Tests.Forms
{
    /// <summary>
    /// The "Center" tab of the center manager, without a window: creating, saving and deleting a
    /// center through CenterDetailPresenter with the builder and services the container hands in.
    /// </summary>
    public class CenterDetailTests
    {
        private readonly Mock<ICenterService> _centerService = new Mock<ICenterService>();
        private readonly Mock<ICenterDetailView> _view = ViewMocks.Create<ICenterDetailView, CenterDetailViewModel>();
        private readonly Mock<IZipCodeTextView> _zipCodeText = new Mock<IZipCodeTextView>();
        private readonly CenterDetailPresenter _presenter;

        public CenterDetailTests()
        {
            var lookup = new Mock<ILookupService>();
            // One state and one country, for any argument, are enough to fill the lookup lists on
            // Load.
            lookup.Setup(l => l.GetStates(It.IsAny<string>())).Returns(new List<SimpleLookup> { new SimpleLookup("Ohio", "OH") });
            lookup.Setup(l => l.GetCountryCodes(It.IsAny<string>())).Returns(new List<SimpleLookup> { new SimpleLookup("United States", "US") });
            var localAssociation = new Mock<ILocalAssociationService>();
            localAssociation.Setup(l => l.GetOptions()).Returns(new LocalAssociationOptions { DefaultCountry = "US" });

            // Lets the presenter attach its handler to ZipCodeSelected during Load, so the test
            // can invoke that handler later as if the user picked a zip code.
            _zipCodeText.SetupProperty(z => z.ZipCodeSelected);
            _view.SetupGet(v => v.ZipCodeText).Returns(_zipCodeText.Object);

            var builder = new CenterDetailBuilder(_centerService.Object, lookup.Object, localAssociation.Object);
            _presenter = new CenterDetailPresenter(builder, _centerService.Object) { View = _view.Object };
        }

        private CenterDetailViewModel Bound
        {
            get { return _view.Object.BindingView.GetBoundViewModel(); }
        }

        [Fact]
        public void A_new_center_is_saved_and_the_view_goes_on_with_its_stored_id()
        {
            // A null CenterId makes the presenter build a new center instead of fetching one.
            _view.Object.CenterId = null;
            _presenter.Load();
            Bound.Name = "Strike Lanes";
            Bound.CertificationNo = 4711;
            Bound.City = "Dayton";
            Center saved = null;
            // Captures the Center handed to Save; the response carries the stored id 31 in its
            // payload.
            _centerService.Setup(s => s.Save(It.IsAny<Center>()))
                          .Callback<Center>(c => saved = c)
                          .Returns(new SaveResponse { Payload = new Center { Id = 31 } });
            CenterSavedEventArgs announced = null;
            _view.Object.ItemSaved = (sender, args) => announced = args;

            Assert.True(_presenter.Save());

            Assert.Equal("Strike Lanes", saved.Name);
            Assert.Equal(4711, saved.CertificationNo);
            Assert.Equal("US", saved.Country);
            // The payload id 31 is written back to the view's CenterId, to the bound model and to
            // the saved center before ItemSaved is raised with it.
            Assert.Equal(31, _view.Object.CenterId);
            Assert.Equal(31, Bound.Id);
            Assert.Same(saved, announced.Center);
            Assert.Equal(31, announced.Center.Id);
        }

        [Fact]
        public void A_refused_save_keeps_the_center_new_and_announces_nothing()
        {
            _view.Object.CenterId = null;
            _presenter.Load();
            Bound.Name = "Strike Lanes";
            Bound.CertificationNo = 4711;
            // A response with an error message and no payload stands for the service refusing a
            // duplicate certification number.
            var refused = new SaveResponse();
            refused.AddErrorMessage("Center Certification number cannot be a duplicate of another Center");
            _centerService.Setup(s => s.Save(It.IsAny<Center>())).Returns(refused);
            var announced = false;
            _view.Object.ItemSaved = (sender, args) => announced = true;

            Assert.False(_presenter.Save());

            // The view's CenterId stays null after a refusal, so a later save is still treated as
            // new.
            Assert.Null(_view.Object.CenterId);
            Assert.False(announced);
            _view.Verify(v => v.SendWarningMessage(It.Is<string>(m => m.Contains("duplicate"))), Times.Once());
        }

        [Fact]
        public void A_zip_code_lookup_fills_city_state_and_country()
        {
            _presenter.Load();

            // Invokes the handler attached in Load. Without that subscription the delegate would
            // be null and this call would throw.
            _zipCodeText.Object.ZipCodeSelected(this, new ZipCodeEventArgs { Code = "45402", City = "Dayton", State = "OH", Country = "US" });

            Assert.Equal("45402", Bound.ZipCode);
            Assert.Equal("Dayton", Bound.City);
            Assert.Equal("OH", Bound.State);
            Assert.Equal("US", Bound.Country);
        }

        /// <summary>
        /// Declining means Delete is never called. Agreeing while the service refuses means Delete
        /// runs once but nothing is announced and the view stays open. Only agreement plus consent
        /// announces the center and closes the view.
        /// </summary>
        [Theory]
        [InlineData(true, true, true)]
        [InlineData(false, true, false)]
        [InlineData(true, false, false)]
        public void Deleting_needs_the_users_word_and_the_services_consent(bool confirmed, bool allowed, bool deleted)
        {
            var center = new Center { Id = 8, Name = "Strike Lanes" };
            // Load with CenterId 8 fetches this center, and Delete must pass this same instance
            // for the Delete stub below to match.
            _centerService.Setup(s => s.Get(8, true)).Returns(center);
            _view.Object.CenterId = 8;
            _presenter.Load();
            _view.Setup(v => v.AskYesNoQuestion(It.IsAny<string>(), true)).Returns(confirmed);
            var response = new DeleteResponse();
            if (!allowed)
            {
                response.AddErrorMessage("Centers with active leagues cannot be deleted.");
            }
            _centerService.Setup(s => s.Delete(center)).Returns(response);
            Center announced = null;
            // Captures the center carried by ItemDeleted; it stays null when nothing is announced.
            _view.Object.ItemDeleted = (sender, args) => announced = args.Center;

            _presenter.Delete();

            _centerService.Verify(s => s.Delete(center), confirmed ? Times.Once() : Times.Never());
            Assert.Equal(deleted ? center : null, announced);
            _view.Verify(v => v.Close(), deleted ? Times.Once() : Times.Never());
        }

        [Fact]
        public void A_center_that_was_never_saved_is_not_deleted()
        {
            // Load is not called, and with no stored id Delete returns before asking anything.
            _view.Object.CenterId = null;

            _presenter.Delete();

            // Any question and any flag count here, so no confirmation of any kind may be asked.
            _view.Verify(v => v.AskYesNoQuestion(It.IsAny<string>(), It.IsAny<bool>()), Times.Never());
            _centerService.Verify(s => s.Delete(It.IsAny<Center>()), Times.Never());
        }
    }
}
