/*
 * Maps a BowlerAchievement to a fulfillment shipping address view model, and maps that view model
 * back to a BowlerAchievement.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public interface IFulfillmentShippingAddressBuilder
    {
        FulfillmentShippingAddressViewModel GetViewModel(BowlerAchievement bowlerAchievement);
        BowlerAchievement GetBowlerAchievement(FulfillmentShippingAddressViewModel viewModel);
    }

}
