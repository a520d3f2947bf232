/*
 * Tests the membership product wizard at two levels. The first test runs the real builder and
 * presenter against a mocked season service and a mocked IMembershipProductService. It checks the
 * values the presenter passes on, and whether the view closes or shows a warning. The second runs
 * the real MembershipProductService against a mocked provider, checking how a product with no
 * state maximum is saved. Both tests fix the season start to the same value, so the effective date
 * in the service call is known.
 */
using System;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Setup;
using FENROVAN.WinLabs.Presenters.Converters;
using FENROVAN.WinLabs.Presenters.Presenters.Setup;
using FENROVAN.WinLabs.Presenters.ViewModels.Setup;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Presenters
{
    /// <summary>
    /// The membership product wizard that start-up forces when no product is available today.
    /// </summary>
    public class MembershipProductWizardTests
    {
        /// <summary>
        /// Runs once with a clean response and once with an error message; the same service call is
        /// expected either way.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Running_the_wizard_makes_the_products_from_the_entered_dues_and_closes_only_on_success(bool succeeds)
        {
            var seasonStart = new DateTime(2024, 8, 1);
            var seasons = new Mock<ILeagueSeasonService>();
            // Any date returns the same season info, so the effective date the builder derives is
            // always seasonStart.
            seasons.Setup(s => s.GetSeasonInfo(It.IsAny<DateTime?>()))
                   .Returns(new LeagueSeasonInfo(LeagueSeasons.Winter, seasonStart, new DateTime(2025, 3, 14), 2024));
            var builder = new MembershipProductWizardBuilder(new ChoiceToSimpleLookupConverter(), seasons.Object);
            var viewModel = builder.GetViewModel();
            // The BA choice's code is expected to reach the service as "A".
            viewModel.SelectedLocalAssocType = MbrProductWizardLocalAssoc.BA.Code;
            viewModel.AssociationAdultDues = 12.5m;
            viewModel.StateIsMerged = true;
            viewModel.MergedAdultDues = 20m;

            // An empty ChangeResponse is the success case; adding one error message turns it into
            // a failure.
            var response = new ChangeResponse();
            if (!succeeds)
            {
                response.AddErrorMessage("Effective date must be in the either the start of winter, or the start of summer");
            }
            var service = new Mock<IMembershipProductService>();
            // The arguments must match exactly: the decimals 12.5m and 20m entered in the view
            // model arrive as floats, StateIsMerged arrives as true, and the remaining two amounts
            // as 0. If any differs, the loose mock returns null and the Verify below fails.
            service.Setup(s => s.RunMembershipProductWizard(seasonStart, 12.5f, "A", true, 0f, 0f, 20f)).Returns(response);
            var view = new Mock<IMembershipProductWizardView>();
            var bindingView = new Mock<IBindingView<MembershipProductWizardViewModel>>();
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(viewModel);
            var validatingView = new Mock<IValidatingView<MembershipProductWizardViewModel>>();
            validatingView.Setup(v => v.ValidateControls()).Returns(true);
            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            view.SetupGet(v => v.ValidatingView).Returns(validatingView.Object);
            var presenter = new MembershipProductWizardPresenter(builder, service.Object) { View = view.Object };

            presenter.RunMembershipProductWizard();

            // The effective date starts at the start of the season that holds today.
            service.Verify(s => s.RunMembershipProductWizard(seasonStart, 12.5f, "A", true, 0f, 0f, 20f), Times.Once());
            // Close and SendWarningMessage mirror each other: success closes without a warning,
            // while failure warns and leaves the view open.
            view.Verify(v => v.Close(), succeeds ? Times.Once() : Times.Never());
            view.Verify(v => v.SendWarningMessage(It.IsAny<string>()), succeeds ? Times.Never() : Times.Once());
        }

        [Fact]
        public void The_wizard_keeps_the_entered_state_dues_of_a_product_with_no_state_maximum()
        {
            var seasonStart = new DateTime(2024, 8, 1);
            // MaxStateDues is null, so no state maximum applies to this merged-state product that
            // includes state dues.
            var product = new MembershipProduct
            {
                Id = 5, Name = "Adult", NationalCode = "AD", AgeCategory = AgeCategories.Adult.Code,
                IncludesState = true, StateType = MembershipTypeChoices.State_Merged.Code, MaxStateDues = null
            };
            var provider = new Mock<FENROVAN.WinLABS.Data.IMembershipProductProvider>();
            // No products expire on or after the season start, so the service has to work from the
            // list returned on the next line.
            provider.Setup(p => p.GetExpiringOnOrAfter(seasonStart)).Returns(new System.Collections.Generic.List<MembershipProduct>());
            provider.Setup(p => p.GetUniqueByNationalCodeByNationalDate(seasonStart, It.IsAny<DateTime>())).Returns(new System.Collections.Generic.List<MembershipProduct> { product });
            // Only the provider has setups; every other collaborator is a bare loose mock
            // returning defaults.
            var service = new MembershipProductService(new Mock<FENROVAN.WinLABS.Common.IConfiguration>().Object, provider.Object,
                new Mock<IMembershipProductValidationService>().Object, new Mock<FENROVAN.WinLABS.Common.ICacheService>().Object,
                new Mock<ILeagueTypeService>().Object, new Mock<IStateAndStandardService>().Object, new Mock<IDeletedObjectService>().Object,
                new Mock<IXmitChangeService<MembershipProduct>>().Object);

            // These are the same arguments as in the presenter test, with 20 as the last amount.
            Assert.True(service.RunMembershipProductWizard(seasonStart, 12.5f, "A", true, 0f, 0f, 20f).IsSuccessful);

            provider.Verify(p => p.Save(product), Times.Once());
            // The entered merged dues of 20 end up on the product that was saved.
            Assert.Equal(20f, product.StateDues);
        }
    }
}
