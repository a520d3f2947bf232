/*
 * Resolves the text in a zip code box to a stored zip code and hands the result to the view
 * through its ZipCodeSelected handler. IsZipCodeFound matches the first five characters of the
 * text against every stored code. A single match is sent to the view at once, while several
 * matches or none only return a status. The two Populate methods open a search dialog or an add
 * dialog, capture the event args the dialog raises, and forward them only after the dialog has
 * closed and been disposed. The zip code service comes from the service locator, not from the
 * constructor.
 */
#region Namespaces

using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;
using System.Linq;
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

#endregion

namespace FENROVAN.WinLabs.Presenters
{
    public class ZipCodeTextPresenter
    {
        #region Properties

        public IZipCodeTextView View { get; set; }
        private readonly IZipCodeService _zipCodeService;

        private readonly Func<IZipCodeSearchView> _zipCodeSearchViewFactory;
        private readonly Func<IZipCodeDetailView> _zipCodeDetailViewFactory;
        #endregion

        #region Constructor

        public ZipCodeTextPresenter(IZipCodeTextView view,
            Func<IZipCodeSearchView> zipCodeSearchViewFactory,
            Func<IZipCodeDetailView> zipCodeDetailViewFactory)
        {
            View = view;
            _zipCodeSearchViewFactory = zipCodeSearchViewFactory;
            _zipCodeDetailViewFactory = zipCodeDetailViewFactory;
            _zipCodeService = ServiceLocator.Retrieve<IZipCodeService>();
        }

        #endregion

        #region Methods

        public ZipCodeFoundOptions IsZipCodeFound()
        {
            // The whole zip code list is loaded on each call and filtered in memory.
            var zipCodesList = _zipCodeService.Get();
            // Take never throws on short input: "12345-6789" becomes "12345", and "123" stays
            // "123".
            string zip5digits = new string(View.Text.Take(5).ToArray());
            List<ZipCode> foundList = zipCodesList.Where(x => x.Code == zip5digits).ToList();

            if (foundList.Count == 1)
            {
                ZipCode zipFound = foundList.First();
                var args = new ZipCodeEventArgs
                {
                    Id = zipFound.Id,
                    Code = View.Text,
                    City = zipFound.City,
                    State = zipFound.State,
                    Country = zipFound.Country
                };
                this.OnZipCodeSelected(args);
                return ZipCodeFoundOptions.Found;
            }

            if (foundList.Count > 1)
            { return ZipCodeFoundOptions.MultipleFound; }

            return ZipCodeFoundOptions.NotFound;
        }

        public void PopulateFromZipCodeDetail()
        {
            string zip5digits = new string(View.Text.Take(5).ToArray());

            ZipCodeEventArgs args = null;

            using (var addZipCodeView = _zipCodeDetailViewFactory())
            {
                addZipCodeView.ZipCode = zip5digits;
                // If the dialog closes without saving, args stays null and nothing is forwarded.
                // If ItemSaved fires more than once, the last args win.
                addZipCodeView.ItemSaved += (sender, e) => { args = e; };
                addZipCodeView.ShowDialog();
            }

            if (args != null)
            {
                // attempt to preserve zip+4 format
                if (View.Text.StartsWith(args.Code))
                {
                    // For example, a saved code "12345" with text "12345-6789" is forwarded as
                    // "12345-6789". Text that does not start with the saved code keeps the saved
                    // code.
                    args.Code = View.Text;
                }
                this.OnZipCodeSelected(args);
            }
        }

        public void PopulateFromZipCode()
        {
            ZipCodeEventArgs args = null;
            using (var resultsView = _zipCodeSearchViewFactory())
            {
                // The search dialog receives the full text, not the five-character prefix used by
                // the other two methods.
                resultsView.ZipCode = View.Text;
                resultsView.IsSelectable = true;
                resultsView.ItemSelected += (sender, e) => { args = e; };
                resultsView.ShowDialog();
            }

            if (args != null)
            {
                this.OnZipCodeSelected(args);
            }
        }

        private void OnZipCodeSelected(ZipCodeEventArgs args)
        {
            // With no handler assigned on the view, the selection is dropped without error.
            if (View.ZipCodeSelected != null)
            {
                View.ZipCodeSelected(this, args);
            }
        }

        #endregion
    }
}
