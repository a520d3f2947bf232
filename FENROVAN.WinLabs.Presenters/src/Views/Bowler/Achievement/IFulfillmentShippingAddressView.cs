/*
 * Contract for the bound, validating view that edits a fulfillment shipping address. It exposes
 * the bowler achievement both by id and as an entity, and has a zip code text sub-view.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement
{
    public interface IFulfillmentShippingAddressView : IBindingValidatingView<FulfillmentShippingAddressViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        long BowlerAchievementId { get; set; }
        BowlerAchievement BowlerAchievement { get; set; }
        /// <summary>
        /// Get-only, so the view supplies its zip code control and callers cannot replace it.
        /// </summary>
        IZipCodeTextView ZipCodeText { get; }
    }
}
