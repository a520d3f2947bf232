/*
 * Turns a stored membership product into an editable detail view model and maps an edited view
 * model back onto a product entity. GetViewModel loads the product or a blank one, copies its
 * fields, fills lookup lists, and then sets the edit rights from the edit mode that the product
 * service reports. GetProduct and GetProductCopy both pass the product through the same private
 * UpdateProductFromViewModel, so they write back the same subset of fields. The copy also gets a
 * new Id and throws when the product is missing. No method here saves anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    public class MembershipProductDetailBuilder : ViewModelBuilder, IMembershipProductDetailBuilder
    {
        private readonly IMembershipProductService _productService;
        private readonly IConfiguration _configuration;

        public MembershipProductDetailBuilder(ILookupService lookupService,
                                              IMembershipProductService productService,
                                              IConfiguration configuration)
        {
            // _lookupService is not declared in this class but comes from ViewModelBuilder; every
            // lookup call in GetViewModel depends on it being set here.
            _lookupService = lookupService;
            _productService = productService;
            _configuration = configuration;
        }

        public MembershipProductDetailViewModel GetViewModel(long productId)
        {
            var viewModel = new MembershipProductDetailViewModel();
            viewModel.ProductStateTypes = _lookupService.GetMembershipProductStateTypeCodes("");
            viewModel.WorkSheetCategories = _lookupService.GetDuesWorksheetCategoryCodes(" ");

            // A missing product is replaced by a new MembershipProduct, so the view model is still
            // fully built from that object's defaults and edit mode.
            var product = _productService.Get(productId, true) ?? new MembershipProduct();

            viewModel.Id = product.Id;
            viewModel.ProductName = product.Name;
            viewModel.LocalName = product.Alias;
            viewModel.NationalCode = product.NationalCode;
            viewModel.Abbreviation = product.Abbreviation;
            viewModel.NationalAvailableFrom = product.NationalAvailableFrom;
            viewModel.NationalAvailableThru = product.NationalAvailableThru;
            viewModel.AvailableFrom = product.AvailableFrom;
            viewModel.AvailableThru = product.AvailableThru;
            viewModel.IncludesLocal = product.IncludesLocal;
            viewModel.IncludesState = product.IncludesState;
            viewModel.IncludesNational = product.IncludesNational;
            viewModel.LocalDues = product.LocalDues;
            viewModel.StateDues = product.StateDues;
            viewModel.NationalDues = product.NationalDues;
            viewModel.MaxLocalDues = product.MaxLocalDues;
            // Null or non-positive maximum state dues show as 0: -1 or null gives 0, while 12.5
            // stays 12.5.
            viewModel.MaxStateDues = ((product.MaxStateDues ?? 0f) > 0f) ? product.MaxStateDues : 0f;
            viewModel.MaxNationalDues = ((product.NationalDues ?? 0f) > 0f) ? product.NationalDues : 0f;
            // The collected-from codes are fetched once and shared by the three text lookups
            // below.
            var duesCollectedCodes = _lookupService.GetDuesCollectedFromCodes("");
            viewModel.LocalCollectedFrom = GetCollectFromText(product.CollectLocalFrom, duesCollectedCodes);
            viewModel.StateCollectedFrom = GetCollectFromText(product.CollectStateFrom, duesCollectedCodes);
            viewModel.NationalCollectedFrom = GetCollectFromText(product.CollectNationalFrom, duesCollectedCodes);
            viewModel.IsHidden = product.Hidden;
            viewModel.IsValidationRequired = product.ValidationRequired;
            viewModel.IsUpgrade = _productService.IsUpgrade(product);
            viewModel.MayBeSoldFromHeadquarters = product.SoldFromNational;
            viewModel.IsAssociate = product.IsAssociate;
            viewModel.IsNationalAssociate = product.IsNationalAssociate;
            viewModel.AgeCategory = product.AgeCategory;
            viewModel.AgeCategoryList = _lookupService.GetAgeCategories();
            viewModel.ProductStateType = product.StateType;
            viewModel.DuesWorkSheetCategory = product.DuesWorkSheetCategory;

            var editMode = _productService.GetEditMode(product);

            // Every right starts granted; the NoEdit and OnlyChangeWorksheet cases below take rights
            // away.
            viewModel.CanChangeIsHidden = true;
            viewModel.CanChangeWorksheet = true;
            viewModel.CanEditEverythingOtherThanHidden = true;

            switch (editMode)
            {
                case MembershipProductEditMode.FullEdit:
                    viewModel.CannotChangeLocalDues = !product.IncludesLocal;
                    // GetValueOrDefault turns a null maximum into 0. State dues are therefore
                    // locked when the maximum is null, 0 or anything under 0.01 (such as 0.005),
                    // or when the product does not include state dues.
                    viewModel.CannotChangeStateDues = product.MaxStateDues.GetValueOrDefault() < 0.01 || !product.IncludesState;
                    // Only an admin may change national dues, even on a fully editable product.
                    viewModel.CannotChangeNationalDues = !_configuration.IsAdmin;
                    break;
                case MembershipProductEditMode.NoEdit:
                    viewModel.CanChangeIsHidden = false;
                    viewModel.CanChangeWorksheet = false;
                    viewModel.CanEditEverythingOtherThanHidden = false;
                    viewModel.CannotChangeLocalDues = true;
                    viewModel.CannotChangeStateDues = true;
                    viewModel.CannotChangeNationalDues = true;
                    break;
                // This mode differs from NoEdit only in leaving CanChangeWorksheet true.
                case MembershipProductEditMode.OnlyChangeWorksheet:
                    viewModel.CanChangeIsHidden = false;
                    viewModel.CanEditEverythingOtherThanHidden = false;
                    viewModel.CannotChangeLocalDues = true;
                    viewModel.CannotChangeStateDues = true;
                    viewModel.CannotChangeNationalDues = true;
                    break;
                default:
                    // Any mode not handled above throws, so a new MembershipProductEditMode value
                    // needs its own case here before GetViewModel can succeed for such a product.
                    throw new ArgumentOutOfRangeException();
            }

            return viewModel;
        }

        /// <summary>
        /// A null code is treated like an empty one. The first lookup entry with an equal Code
        /// supplies the name, and null is returned when no entry matches.
        /// </summary>
        private static string GetCollectFromText(string code, List<SimpleLookup> duesCollectedCodes)
        {
            var collectLocalFrom = string.IsNullOrEmpty(code) ? "" : code;
            var result = duesCollectedCodes.FirstOrDefault(z => z.Code == collectLocalFrom);
            string collectNationalFrom = null;
            if (result != null)
            {
                collectNationalFrom = result.Name;
            }
            return collectNationalFrom;
        }

        /// <summary>
        /// The loaded object has its Id replaced with EntityBase.NewId before the edits are
        /// applied. The caller gets the source product's unedited fields under a new Id.
        /// </summary>
        public MembershipProduct GetProductCopy(long productId, MembershipProductDetailViewModel viewModel)
        {
            var product = _productService.Get(productId, true);
            if (product == null)
                throw new Exception("Product not found");
            product.Id = EntityBase.NewId;
            UpdateProductFromViewModel(viewModel, product);
            return product;
        }

        /// <summary>
        /// Unlike GetProductCopy, an unknown Id does not throw; a new MembershipProduct receives
        /// the edited values instead.
        /// </summary>
        public MembershipProduct GetProduct(MembershipProductDetailViewModel viewModel)
        {
            var product = _productService.Get(viewModel.Id, true) ?? new MembershipProduct();
            UpdateProductFromViewModel(viewModel, product);
            return product;
        }

        /// <summary>
        /// Only the fields listed here are copied back. Name, national code, national dates, the
        /// Includes flags, maximum dues, collected-from codes, age category, associate flags and
        /// state type keep what the product already had.
        /// </summary>
        private static void UpdateProductFromViewModel(MembershipProductDetailViewModel viewModel, MembershipProduct product)
        {
            product.Alias = viewModel.LocalName;
            product.Abbreviation = viewModel.Abbreviation;
            product.AvailableFrom = viewModel.AvailableFrom;
            product.AvailableThru = viewModel.AvailableThru;
            product.LocalDues = viewModel.LocalDues;
            product.StateDues = viewModel.StateDues;
            product.NationalDues = viewModel.NationalDues;
            product.ValidationRequired = viewModel.IsValidationRequired;
            product.SoldFromNational = viewModel.MayBeSoldFromHeadquarters;
            // Null, empty or whitespace-only categories are stored as string.Empty, so the product
            // never gets null or blanks from this field.
            if (string.IsNullOrWhiteSpace(viewModel.DuesWorkSheetCategory))
            {
                product.DuesWorkSheetCategory = string.Empty;
            }
            else
            {
                product.DuesWorkSheetCategory = viewModel.DuesWorkSheetCategory;
            }
            product.Hidden = viewModel.IsHidden;
        }
    }
}
