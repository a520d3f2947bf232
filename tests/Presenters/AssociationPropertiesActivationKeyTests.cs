/*
 * Drives AssociationPropertiesPresenter with mocked views and services to check two refusals: a
 * mismatched activation key, and a new association whose name matches an existing database. Each
 * test supplies only the collaborators its path uses and passes null for the rest, so a path
 * touching one of the nulls would throw. Dialog mocks run a callback inside ShowDialog that plays
 * the user's part.
 */
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// Association Properties, FENROVAN association search: the activation key the user confirms
    /// is checked against the chosen association's before its properties are taken.
    /// </summary>
    public class AssociationPropertiesActivationKeyTests
    {
        [Fact]
        public void A_wrong_activation_key_confirmed_with_OK_is_refused()
        {
            // Choosing an association in the search is offered to an administrator; the key is
            // asked for all the same.
            var config = new Mock<IConfiguration>();
            config.SetupGet(c => c.IsAdmin).Returns(true);
            var search = new Mock<IAssociationSearchView>();
            // SetupAllProperties lets the presenter's assignment to ItemSelected stick. The
            // ShowDialog callback then raises that handler, so the presenter must hook it before
            // showing the search or the callback throws on null.
            search.SetupAllProperties();
            search.Setup(v => v.ShowDialog(It.IsAny<IBaseView>()))
                  .Callback(() => search.Object.ItemSelected(search.Object, new IdNameEventArgs(new Association { Password = "#$%" }, "Springfield")));
            // The dialog records the button the user chose, as BaseForm.ShowDialog(parent) does.
            var input = new Mock<IGetInputFromUser>();
            input.SetupAllProperties();
            input.Setup(v => v.ShowDialog(It.IsAny<IBaseView>()))
                 .Callback(() => { input.Object.Input = "not the key"; input.Object.DialogResultView = DialogResultView.OK; });
            var view = new Mock<IAssociationPropertiesView>();
            var associations = new Mock<ILocalAssociationService>();
            // The sixth argument is the factory that yields the search view; the other unused
            // collaborators are null.
            var presenter = new AssociationPropertiesPresenter(null, associations.Object, config.Object, null, null, () => search.Object, null, null) { View = view.Object };

            presenter.ShowFenrovanSearch(input.Object);

            view.Verify(v => v.SendMessage("Incorrect password"), Times.Once());
            associations.Verify(s => s.UpdatePropertiesFrom(It.IsAny<Association>()), Times.Never());
        }

        [Fact]
        public void A_new_association_named_like_an_existing_database_is_not_saved()
        {
            var config = new Mock<IConfiguration>();
            config.SetupGet(c => c.IsAdmin).Returns(true);
            var associations = new Mock<ILocalAssociationService>();
            associations.Setup(s => s.IsNewAssociation()).Returns(true);
            // A real BaseResponse is returned so that SaveProperties would not hand back null if
            // it were reached; the verify below requires that it never is.
            associations.Setup(s => s.SaveProperties(It.IsAny<LocalAssociationProperties>())).Returns(new FENROVAN.WinLABS.Business.FENROVANSystem.Responses.BaseResponse());
            var databases = new Mock<IDatabaseService>();
            // Only the name "Springfield" is reported as an existing database, matching the name
            // in the view model bound below.
            databases.Setup(s => s.GetDatabaseExists("Springfield")).Returns(true);
            // DefaultValue.Mock makes nested members return mocks instead of null; the builder
            // mock in the constructor is set up the same way.
            var view = new Mock<IAssociationPropertiesView> { DefaultValue = DefaultValue.Mock };
            FENROVAN.WinLABS.Tests.Tournaments.SignUpTests.Bound(view, new FENROVAN.WinLabs.Presenters.ViewModels.AssociationPropertiesViewModel { Name = "Springfield" });
            var presenter = new AssociationPropertiesPresenter(new Mock<FENROVAN.WinLabs.Presenters.Builders.IAssociationPropertiesBuilder> { DefaultValue = DefaultValue.Mock }.Object, associations.Object, config.Object, null, null, null, databases.Object, null) { View = view.Object };

            Assert.False(presenter.SaveWithAssociationName(true));

            associations.Verify(s => s.SaveProperties(It.IsAny<LocalAssociationProperties>()), Times.Never());
        }
    }
}
