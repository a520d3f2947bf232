/*
 * Drives the zip code search screen: it builds the initial model with View.ZipCode as the code and
 * searches at once, re-runs the search on request, after a detail save or after a delete, and
 * hands a selected row back to whoever listens to ItemSelected. Add and Edit open a modal detail
 * view wired to refresh this list when it saves. Searching delegates row lookup and count text to
 * the builder.
 */
using System;
using FENROVAN.WinLabs.Presenters.Builders;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters
{
    public class ZipCodeSearchPresenter : BindingBasePresenter<ZipCodeSearchViewModel>, ISearchable
    {
        private readonly IZipCodeSearchBuilder _builder;
        private readonly IZipCodeService _zipCodeService;
        public bool IsAdvancedSearch { get; set; }
      

        public ZipCodeSearchPresenter(IZipCodeSearchBuilder builder, IZipCodeService zipCodeService)
        {
            _builder = builder;
            _zipCodeService = zipCodeService;
        }

        public IZipCodeSearchView View { get; set; }

        /// <summary>
        /// Reads criteria from the bound model, refreshes its results in place, then rebinds so the
        /// view shows them.
        /// </summary>
        public void Search()
        {
            var viewModel = View.BindingView.GetBoundViewModel();
            Search(viewModel);
            View.BindingView.Bind(viewModel);
        }

        /// <summary>
        /// Callers of this method need to use events to decorate thier functions.
        /// </summary>
        /// <param name="detailView"></param>
        public void Add(IZipCodeDetailView detailView)
        {
            // Clearing ItemSaved first drops handlers from earlier uses of the same view, so the
            // refresh runs once per save rather than once per opening.
            detailView.ItemSaved = null;
            detailView.ItemSaved += OnDetailViewSaved;
            detailView.Title = "Add Zip Code";
            detailView.ShowDialog();
        }

        /// <summary>
        /// Callers of this method need to use events to decorate thier functions.
        /// </summary>
        /// <param name="detailView"></param>
        public void Edit(IZipCodeDetailView detailView)
        {
            // Same reset as Add before subscribing.
            detailView.ItemSaved = null;
            detailView.ItemSaved += OnDetailViewSaved;
            detailView.Title = "Edit Zip Code";
            detailView.ShowDialog();
        }

        public void ZipCodeSelected(ZipCode selectedZipCode)
        {
            // Nothing happens without a listener or a selection; the view is closed before the
            // listener receives the arguments.
            if (View.ItemSelected != null && selectedZipCode != null)
            {
                var args = _builder.CreateArguments(selectedZipCode);
                View.Close();
                View.ItemSelected(this, args);
            }
        }

        private void OnDetailViewSaved(object o, ZipCodeEventArgs args)
        {
            Search();
        }

        public void Delete(ZipCode selectedZipCode)
        {
            if (selectedZipCode != null)
            {
                // The delete proceeds only on a yes answer; on failure the service's
                // ValidationMessage is shown and the list is not refreshed.
                if (!View.AskYesNoQuestion("Are you sure that you want to remove this zip code?", true))
                {
                    return;
                }
                var response = _zipCodeService.Delete(selectedZipCode);
                if (response.IsSuccessful)
                {
                    Search();
                }
                else
                {
                    View.SendWarningMessage(response.ValidationMessage);
                }
            }
        }

        public void Cancel(object sender, EventArgs e)
        {
            View.Close();
        }

        protected override ZipCodeSearchViewModel GetViewModelBindings()
        {
            var viewModel = _builder.GetViewModel();
            viewModel.Code = View.ZipCode;
            Search(viewModel);
            return viewModel;
        }

        protected override IBindingValidatingView<ZipCodeSearchViewModel> GetView()
        {
            return View;
        }

        /// <summary>
        /// Filters by Code, State and Country only; ResultsCount is built from "Zip Code" and the
        /// new row count.
        /// </summary>
        private void Search(ZipCodeSearchViewModel viewModel)
        {
            viewModel.ZipCodes = _builder.GetZipCodes(viewModel.Code, viewModel.State, viewModel.Country);
            viewModel.ResultsCount = _builder.GetResultsCount("Zip Code", viewModel.ZipCodes.Count);
        }

        public void Activate()
        {
            // Only the advanced-search host sets main view titles; otherwise Activate does
            // nothing.
            if(IsAdvancedSearch)
            {
                View.MainView.Title = "Setup";
                View.MainView.SubTitle = "Zip Codes";
            }
        }
    }
}
