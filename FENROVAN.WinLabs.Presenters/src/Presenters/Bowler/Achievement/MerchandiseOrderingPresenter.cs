/*
 * Loads a bowler achievement's merchandise order into a view model and writes it back on save.
 * GetViewModelBindings reads the points, turns the stored item text into up to six catalog and
 * quantity slots, and takes the mailing address either from the achievement or from the view's
 * person. SaveViewModel copies the view model onto the same BowlerAchievement instance the view
 * holds, turns the slots back into text and saves through the service. On success it raises
 * ItemSaved and closes the view. ReadItems and WriteItems share the two separator constants.
 */
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement;

namespace FENROVAN.WinLabs.Presenters.Presenters.Bowler.Achievement
{
    /// <summary>
    /// Presenter for the merchandise ordered with a pin-point award. The order is kept on the
    /// bowler achievement: the points in PinPointsRedeemed (with StoredPinPointsUsed shown as the
    /// points already redeemed), the catalog lines in PinPointItemsAndQuantity as
    /// "catalog:quantity" entries separated by commas, and the address in the MailTo fields, which
    /// start from the bowler's own address.
    /// </summary>
    public class MerchandiseOrderingPresenter : SavingPresenter<MerchandiseOrderViewModel>
    {
        /// <summary>
        /// Together the two separators give text such as "12:2,40:1", which holds catalog 12 with
        /// quantity 2 and catalog 40 with quantity 1.
        /// </summary>
        private const char ItemSeparator = ',';
        private const char QuantitySeparator = ':';

        private readonly IBowlerAchievementService _bowlerAchievementService;

        public IMerchandiseOrderingView View { get; set; }

        public MerchandiseOrderingPresenter(IBowlerAchievementService bowlerAchievementService)
        {
            _bowlerAchievementService = bowlerAchievementService;
        }

        protected override MerchandiseOrderViewModel GetViewModelBindings()
        {
            // View.BowlerAchievement must be set before binding; SaveViewModel later changes this
            // same object.
            BowlerAchievement bowlerAchievement = View.BowlerAchievement;
            var viewModel = new MerchandiseOrderViewModel
            {
                PointsToRedeem = bowlerAchievement.PinPointsRedeemed,
                PointsAlreadyRedeemed = bowlerAchievement.StoredPinPointsUsed
            };

            // Only the first six parsed entries reach the slots, and SetItems drops the rest.
            // Slots past the parsed count keep their view model defaults.
            SetItems(viewModel, ReadItems(bowlerAchievement.PinPointItemsAndQuantity));

            // The person's address is used only when no mail-to name is stored and the view has a
            // person. Otherwise the stored MailTo fields are copied as they are, even when they
            // are empty.
            if (string.IsNullOrEmpty(bowlerAchievement.MailToName) && View.Person != null)
            {
                Person person = View.Person;
                viewModel.MailToName = person.FullName;
                viewModel.Address1 = person.Address1;
                viewModel.Address2 = person.Address2;
                viewModel.City = person.City;
                viewModel.State = person.State;
                viewModel.ZipCode = person.Zip;
                viewModel.Country = person.Country;
            }
            else
            {
                viewModel.MailToName = bowlerAchievement.MailToName;
                viewModel.Address1 = bowlerAchievement.MailToAddress1;
                viewModel.Address2 = bowlerAchievement.MailToAddress2;
                viewModel.City = bowlerAchievement.MailToCity;
                viewModel.State = bowlerAchievement.MailToState;
                viewModel.ZipCode = bowlerAchievement.MailToZip;
                viewModel.Country = bowlerAchievement.MailToCountry;
            }

            return viewModel;
        }

        protected override IBindingValidatingView<MerchandiseOrderViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// The achievement's own validation checks the order (for example, items need the points
        /// being redeemed); its messages are shown when the save is refused.
        /// </summary>
        protected override BaseResponse SaveViewModel(MerchandiseOrderViewModel viewModel)
        {
            // The achievement's fields are set before the save is tried, so a refused save still
            // leaves these values on View.BowlerAchievement.
            BowlerAchievement bowlerAchievement = View.BowlerAchievement;
            bowlerAchievement.PinPointsRedeemed = (short?)viewModel.PointsToRedeem;
            bowlerAchievement.PinPointItemsAndQuantity = WriteItems(viewModel);
            bowlerAchievement.MailToName = viewModel.MailToName;
            bowlerAchievement.MailToAddress1 = viewModel.Address1;
            bowlerAchievement.MailToAddress2 = viewModel.Address2;
            bowlerAchievement.MailToCity = viewModel.City;
            bowlerAchievement.MailToState = viewModel.State;
            bowlerAchievement.MailToZip = viewModel.ZipCode;
            bowlerAchievement.MailToCountry = viewModel.Country;

            SaveResponse response = _bowlerAchievementService.Save(bowlerAchievement);
            if (response.IsSuccessful)
            {
                // ItemSaved may have no handler, so it is checked for null. The event carries the
                // achievement and its name.
                if (View.ItemSaved != null)
                {
                    View.ItemSaved(this, new IdNameEventArgs(bowlerAchievement, bowlerAchievement.AchievementName));
                }
                // The view closes only after a successful save; on failure it stays open and the
                // returned response carries the messages.
                View.Close();
            }
            return response;
        }

        /// <summary>
        /// Lines without a catalog number are left out, whatever their quantity.
        /// </summary>
        private static string WriteItems(MerchandiseOrderViewModel viewModel)
        {
            var lines = new[]
            {
                new KeyValuePair<int?, int>(viewModel.Catalog1, viewModel.Quantity1),
                new KeyValuePair<int?, int>(viewModel.Catalog2, viewModel.Quantity2),
                new KeyValuePair<int?, int>(viewModel.Catalog3, viewModel.Quantity3),
                new KeyValuePair<int?, int>(viewModel.Catalog4, viewModel.Quantity4),
                new KeyValuePair<int?, int>(viewModel.Catalog5, viewModel.Quantity5),
                new KeyValuePair<int?, int>(viewModel.Catalog6, viewModel.Quantity6)
            };
            // Example: Catalog1 12 with Quantity1 2, Catalog2 empty, and Catalog3 40 with
            // Quantity3 1 give "12:2,40:1".
            var items = lines.Where(l => l.Key.HasValue).Select(l => l.Key.Value + QuantitySeparator.ToString() + l.Value);
            string text = string.Join(ItemSeparator.ToString(), items);
            // When no slot has a catalog number, null is stored rather than an empty string.
            return text.Length == 0 ? null : text;
        }

        /// <summary>
        /// An entry that is not a pair of numbers is skipped.
        /// </summary>
        private static List<KeyValuePair<int, int>> ReadItems(string text)
        {
            var items = new List<KeyValuePair<int, int>>();
            // Null, empty or whitespace text gives an empty list, so every slot keeps its default.
            if (string.IsNullOrWhiteSpace(text))
            {
                return items;
            }

            foreach (string entry in text.Split(ItemSeparator))
            {
                string[] parts = entry.Split(QuantitySeparator);
                int catalog;
                int quantity;
                // Example: "12:2, x:3,40" keeps only (12, 2). The entry " x:3" fails to parse and
                // "40" has one part. Trim allows spaces around each number.
                if (parts.Length == 2 && int.TryParse(parts[0].Trim(), out catalog) && int.TryParse(parts[1].Trim(), out quantity))
                {
                    items.Add(new KeyValuePair<int, int>(catalog, quantity));
                }
            }
            return items;
        }

        private static void SetItems(MerchandiseOrderViewModel viewModel, List<KeyValuePair<int, int>> items)
        {
            // Item n goes into slot n+1, in the order it was read.
            if (items.Count > 0) { viewModel.Catalog1 = items[0].Key; viewModel.Quantity1 = items[0].Value; }
            if (items.Count > 1) { viewModel.Catalog2 = items[1].Key; viewModel.Quantity2 = items[1].Value; }
            if (items.Count > 2) { viewModel.Catalog3 = items[2].Key; viewModel.Quantity3 = items[2].Value; }
            if (items.Count > 3) { viewModel.Catalog4 = items[3].Key; viewModel.Quantity4 = items[3].Value; }
            if (items.Count > 4) { viewModel.Catalog5 = items[4].Key; viewModel.Quantity5 = items[4].Value; }
            if (items.Count > 5) { viewModel.Catalog6 = items[5].Key; viewModel.Quantity6 = items[5].Value; }
        }
    }
}
