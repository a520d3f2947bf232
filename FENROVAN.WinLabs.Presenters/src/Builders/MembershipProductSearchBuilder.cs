/*
 * Builds the membership product search view model and runs its search by filtering, in memory, the
 * products returned by GetFenrovanList. Search narrows that sequence step by step according to the
 * view model's flags and text fields. It then stores the matches and a count message back into the
 * same view model it received.
 */
using System;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class MembershipProductSearchBuilder : ViewModelBuilder,IMembershipProductSearchBuilder
    {
        private readonly IMembershipProductService _productService;

        public MembershipProductSearchBuilder(IMembershipProductService productService)
        {
            _productService = productService;
        }

        public MembershipProductSearchViewModel GetViewModel()
        {
            // A new search starts limited to products available today.
            return new MembershipProductSearchViewModel
                   {
                       IsOnlyAvailableViewable = true
                   };
        }

        public MembershipProductSearchViewModel Search(MembershipProductSearchViewModel viewModel)
        {
            System.Collections.Generic.IEnumerable<MembershipProduct> products = _productService.GetFenrovanList();
            if (!viewModel.IsHiddenProductsViewable)
            {
                products = products.Where(p => !p.Hidden);
            }
            if (viewModel.IsOnlyAvailableViewable)
            {
                // Each remaining product is checked for availability against today's date.
                products = products.Where(p => _productService.IsAvailableOnDate(p,DateTime.Today,true));
            }
            if (!string.IsNullOrEmpty(viewModel.ProductName))
            {
                var searchText = viewModel.ProductName.Trim().ToLower();
                // Name text matches anywhere in Alias, ignoring case and spaces around the search
                // text.
                products = products.Where(p => p.Alias.ToLower().Contains(searchText));
            }
            if (!string.IsNullOrEmpty(viewModel.ProductCode))
            {
                var searchText = viewModel.ProductCode.Trim().ToLower();
                // Codes match by prefix, ignoring case, so "ab" finds "AB12"; products without a
                // national code are dropped.
                products = products.Where(p => !string.IsNullOrEmpty(p.NationalCode) && p.NationalCode.ToLower().StartsWith(searchText));
            }
            viewModel.Products = new SortableBindingList<MembershipProduct>(products);
            viewModel.ResultsCount = GetResultsCount("Membership Product", viewModel.Products.Count);
            return viewModel;
        }
    }
}
