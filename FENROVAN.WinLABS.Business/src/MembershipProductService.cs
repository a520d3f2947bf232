namespace FENROVAN.WinLABS.Business
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Data;
    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// Membership Product service
    /// </summary>
    public class MembershipProductService : DataChangeService<MembershipProduct>, IMembershipProductService
    {
        #region Member Variables

        private readonly IMembershipProductProvider _provider;

        private readonly IStateAndStandardService _stateAndStandardService;

        private readonly ILeagueTypeService _leagueTypeService;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MembershipProductService"/> class.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="validationService">The membership product validation service.</param>
        /// <param name="cacheService">The cache service.</param>
        /// <param name="leagueTypeService">The league Type Service.</param>
        /// <param name="stateAndStandardService">The state and standard service.</param>
        /// <param name="deletedObjectService">The deleted Object Service</param>
        /// <param name="xmitChangeService">The data Change XMIT Service.</param>
        public MembershipProductService(IConfiguration config, IMembershipProductProvider provider, IMembershipProductValidationService validationService, ICacheService cacheService, ILeagueTypeService leagueTypeService, IStateAndStandardService stateAndStandardService, IDeletedObjectService deletedObjectService, IXmitChangeService<MembershipProduct> xmitChangeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            this._provider = provider;
            this._leagueTypeService = leagueTypeService;
            this._stateAndStandardService = stateAndStandardService;
        }

        #endregion

        #region Overriden Base Methods

        /// <summary>
        /// Custom core logic for saving. Called by the base save methods.
        /// </summary>
        /// <param name="entity">The entity to save.</param>
        protected override void SaveCore(MembershipProduct entity)
        {
            // The whole product cache is dropped before saving, so later reads reload from the
            // provider instead of serving the pre-save list.
            this.CacheService.RemoveFromCache<MembershipProduct>();
            base.SaveCore(entity);
        }

        /// <summary>
        /// Custom core logic for deleting.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>
        /// A response
        /// </returns>
        protected override ChangeResponse DeleteCore(MembershipProduct entity)
        {
            // The cache is cleared before the delete so cached product lists never keep a removed
            // product.
            this.CacheService.RemoveFromCache<MembershipProduct>();
            return base.DeleteCore(entity);
        }

        #endregion

        #region IMembershipProductService

        /// <summary>
        /// Get a membership product from the current cache
        /// </summary>
        /// <param name="productId">The product Id</param>
        /// <param name="availabilityDate">The availability Date</param>
        /// <param name="league">The league</param>
        /// <returns>A product list</returns>
        public List<MembershipProduct> GetProductsByIdOrShortcutId(long productId, DateTime? availabilityDate, League league)
        {
            List<MembershipProduct> products = this.GetFilteredProductList(availabilityDate, league);

            return this.GetProductsById(productId, products);
        }

        /// <summary>
        /// Gets the FENROVAN list.
        /// </summary>
        /// <returns>A list of membership products</returns>
        public List<MembershipProduct> GetFenrovanList()
        {
            List<MembershipProduct> products = this.CacheService.GetFromCache<List<MembershipProduct>>();

            if (products == null)
            {
                products = this._provider.GetAllFenrovanProducts();
                this.CacheService.AddToCache(products);
            }

            return products;
        }

        /// <summary>
        /// Determines whether [is membership product eligible for primary membership].
        /// </summary>
        /// <param name="membershipProduct">The membershipProduct</param>
        /// <returns> true if [is membershipProduct eligible for primary membership]</returns>
        public bool IsMembershipProductEligibleForPrimaryMembership(MembershipProduct membershipProduct)
        {
            if (membershipProduct.NationalCode == MembershipProduct.FenrovanAdultBasicNationalCode)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether the specified membership product is a Youth product. 
        /// </summary>
        /// <param name="membershipProductId">The membership Product Id.</param>
        /// <returns>True if the membership product is a youth product</returns>
        public bool IsMembershipYouthProduct(long membershipProductId)
        {
            MembershipProduct membershipProduct = this.Get(membershipProductId, true);

            if (membershipProduct == null)
            {
                return false;
            }

            return membershipProduct.AgeCategory == AgeCategories.Youth.Code;
        }

        /// <summary>
        /// Counts multiple records
        /// </summary>
        /// <param name="id">The id to look for</param>
        /// <returns>A zero or greater value if exists; -1 otherwise</returns>
        public int GetUniqueCount(long id)
        {
            return this._provider.GetUniqueCount(id);
        }

        /// <summary>
        /// Get the first effective date from a date
        /// </summary>
        /// <param name="date">The date to get the effective date from</param>
        /// <returns>The effective date</returns>
        public DateTime GetEffectiveDate(DateTime date)
        {
            if (date.Month < 3)
            {
                // January and February belong to the season that began the previous August, e.g.
                // 2014-02-10 gives 2013-08-01.
                return new DateTime(date.Year - 1, 8, 1);
            }

            if (date.Month < 8)
            {
                // March through July map to the March 15 start of that year, e.g. 2014-05-20 gives
                // 2014-03-15; August onward gives August 1 of the same year.
                return new DateTime(date.Year, 3, 15);
            }

            return new DateTime(date.Year, 8, 1);
        }

        /// <summary>
        /// Is the product an upgrade
        /// </summary>
        /// <param name="product">The Membership Product</param>
        /// <returns>True is it is an upgrade</returns>
        public bool IsUpgrade(MembershipProduct product)
        {
            string collectFromLeague = CollectFromChoices.League.Code;
            string collectFromMember = CollectFromChoices.Member.Code;

            // A null dues value counts as an upgrade here because a null compared with 0 is
            // unequal in C#; only an explicit zero, or a collect-from value other than League or
            // Member, rules a tier out.
            bool localIsUpgrade = (product.LocalDues != 0 || product.LocalDues == null)
                && (product.CollectLocalFrom == collectFromLeague || product.CollectLocalFrom == collectFromMember);

            bool stateIsUpgrade = (product.StateDues != 0 || product.StateDues == null)
                && (product.CollectStateFrom == collectFromLeague || product.CollectStateFrom == collectFromMember);

            bool nationalIsUpgrade = (product.NationalDues != 0 || product.NationalDues == null)
                && (product.CollectNationalFrom == collectFromLeague || product.CollectNationalFrom == collectFromMember);

            // Returns true when any one of local, state or national qualifies.
            return localIsUpgrade ? true : (stateIsUpgrade ? true : (nationalIsUpgrade ? true : false));
        }

        /// <summary>
        /// Gets the end user product list based on the end user league and/or product that particpated in the last season.
        /// </summary>
        /// <param name="availabilityDate">The availability Date</param>
        /// <param name="league">The league</param>
        /// <param name="requiredEntry">The required Entry to be in the list</param>
        /// <returns>The filtered product list</returns>
        public List<MembershipProduct> GetFilteredProductList(DateTime? availabilityDate, League league, long? requiredEntry = null)
        {
            DateTime currentDate = availabilityDate ?? DateTime.Today;
            IEnumerable<MembershipProduct> products = this._provider.GetProductsOn(currentDate, null);
            products = products.Where(x => this.IsAvailable(x, league));
            List<MembershipProduct> filteredProducts = products.ToList();

            // The shortcut product is added only when the standard BA, standard WBA and state BA
            // products are all present in the filtered list.
            if (filteredProducts.Any(x => x.NationalCode == MembershipProduct.StandardBaCode))
            {
                if (filteredProducts.Any(x => x.NationalCode == MembershipProduct.StandardWbaCode))
                {
                    if (filteredProducts.Any(x => x.NationalCode == MembershipProduct.StateBaCode))
                    {
                        var newProduct = this._stateAndStandardService.CreateShortCutProduct(filteredProducts);
                        filteredProducts.Add(newProduct);                        
                    }
                }
            }

            if (requiredEntry.HasValue)
            {
                // A required entry missing from the date and league filter is fetched directly so
                // a record that already uses it can still show it; if the provider returns null it
                // is silently left out.
                if (!filteredProducts.Any(m => m.Id == requiredEntry.Value))
                {
                    MembershipProduct membershipProduct = this._provider.Get(requiredEntry.Value);

                    if (membershipProduct != null)
                    {
                        filteredProducts.Insert(0, membershipProduct);
                    }
                }
            }
            
            // The final sort by name means the Insert at position 0 above does not keep the
            // required entry first.
            return filteredProducts.OrderBy(n => n.Name).ToList();
        }

        /// <summary>
        /// Get the age  category products
        /// </summary>
        /// <param name="category">The category of age(Youth, Adult)</param>
        /// <returns>The list of products</returns>
        public List<MembershipProduct> GetAgeCateogoryProducts(AgeCategories category)
        {
            List<MembershipProduct> youthProducts = null;
            if (category == AgeCategories.Youth)
            {
                // Only youth products are cached, under a fixed key; adult and other categories go
                // to the provider on every call.
                youthProducts = this.CacheService.GetFromCache("youthProducts") as List<MembershipProduct>;

                if (youthProducts == null)
                {
                    youthProducts = this._provider.GetAgeCateogoryProducts(category);
                    this.CacheService.AddToCache("youthProducts", youthProducts);
                }
            }
            else
            {
                youthProducts = this._provider.GetAgeCateogoryProducts(category);
            }

            return youthProducts;
        }

        /// <summary>
        /// Executes the business logic for the mbr product wizard.
        /// </summary>
        /// <param name="effectiveDate">The effective date.</param>
        /// <param name="adultDues">The adult dues.</param>
        /// <param name="localAssocType">Type of the local assoc.</param>
        /// <param name="stateIsMerged">if set to <c>true</c> [state is merged].</param>
        /// <param name="baAdultDues">The ba adult dues.</param>
        /// <param name="wbaAdultDues">The wba adult dues.</param>
        /// <param name="mergedAdultDues">The merged adult dues.</param>
        /// <returns>
        /// The Change Response
        /// </returns>
        public ChangeResponse RunMembershipProductWizard(DateTime effectiveDate, float adultDues, string localAssocType, bool stateIsMerged, float baAdultDues, float wbaAdultDues, float mergedAdultDues)
        {
            var response = new ChangeResponse();
            // Only the day and month are compared, so the effective date may fall in any year but
            // must match a season start exactly.
            bool isWinter = effectiveDate.Day == LeagueSeasonService.WinterStarts.Day 
                && effectiveDate.Month == LeagueSeasonService.WinterStarts.Month;

            bool isSummer = effectiveDate.Day == LeagueSeasonService.SummerStarts.Day
                && effectiveDate.Month == LeagueSeasonService.SummerStarts.Month;

           if (!isWinter && !isSummer)
           {
                response.AddErrorMessage("Effective date must be in the either the start of winter, or the start of summer");
           }

            if (!response.IsSuccessful)
            {
                return response;
            }

            // The cache is cleared before any product is changed so no stale list survives the
            // bulk edits below.
            this.CacheService.RemoveFromCache<MembershipProduct>();

            List<MembershipProduct> expiringProducts = this._provider.GetExpiringOnOrAfter(effectiveDate);

            foreach (MembershipProduct product in expiringProducts)
            {
                // Products still available on the effective date are closed off on the day before
                // it, e.g. an effective date of 2014-08-01 gives an AvailableThru of 2014-07-31.
                DateTime expirationDate = effectiveDate.AddDays(-1).Date;
                // Products that already ended before the effective date keep their earlier end
                // date.
                if (product.AvailableThru != null && product.AvailableThru < effectiveDate)
                {
                    continue;
                }

                product.AvailableThru = expirationDate;
                this._provider.Save(product);
            }

            List<MembershipProduct> products = this._provider.GetUniqueByNationalCodeByNationalDate(effectiveDate, DateTime.Today);

            List<MembershipProduct> productsToCreate = new List<MembershipProduct>();

            // Filter to unique national codes
            foreach (MembershipProduct product in products)
            {
                // A product not already starting on the effective date gets a new id, so saving it
                // creates a new record for the season rather than overwriting the old one.
                if (product.AvailableFrom == null || product.AvailableFrom != effectiveDate)
                {
                    product.Id = EntityBase.NewId;
                    product.AvailableFrom = effectiveDate;
                }

                product.AvailableThru = null;
                product.Hidden = false;

                // Hidden is cleared first, then availability is checked on the effective date with
                // national products included.
                if (this.IsAvailableOnDate(product, effectiveDate, true))
                {
                    productsToCreate.Add(product);
                }
            }

            foreach (MembershipProduct product in productsToCreate)
            {
                product.XmitChangeFlag = true;
                product.Alias = product.Name;
                product.Abbreviation = product.NationalCode;

                bool processingStateBa = 
                    product.StateType == MembershipTypeChoices.State_BA.Code;

                bool processingStateWba = 
                    product.StateType == MembershipTypeChoices.State_WBA.Code;

                bool processingStateMerged =
                    product.StateType == MembershipTypeChoices.State_Merged.Code;

                // In a merged state only merged state products are created; otherwise merged ones
                // are skipped and only the state product matching the local association type is
                // kept.
                if (stateIsMerged)
                {
                    // State is merged so create merged associations only. 
                    if (processingStateBa)
                    {
                        continue;
                    }

                    if (processingStateWba)
                    {
                        continue;
                    }
                }
                else
                {
                    // State is not merged so create only BA and WBA associations
                    if (processingStateMerged)
                    {
                        continue;
                    }

                    // Each national association only has one state so skip the other association's state
                    bool processingBa = localAssocType == MbrProductWizardLocalAssoc.BA.Code;
                    bool processingWba = localAssocType == MbrProductWizardLocalAssoc.WBA.Code;

                    if (processingWba && processingStateBa)
                    {
                        continue;
                    }

                    if (processingBa && processingStateWba)
                    {
                        continue;
                    }
                }

                if (product.IncludesLocal)
                {
                    // The adult basic product always takes the local maximum, and other products
                    // are capped at it, e.g. dues of 12 with a maximum of 10 store 10; with no
                    // maximum the entered dues are used as given.
                    if (product.NationalCode == MembershipProduct.FenrovanAdultBasicNationalCode
                      || (product.MaxLocalDues != null && adultDues > product.MaxLocalDues.Value))
                    {
                        product.LocalDues = product.MaxLocalDues;
                    }
                    else
                    {
                        product.LocalDues = adultDues;
                    }
                }
                else
                {
                    product.LocalDues = 0;
                }

                if (product.IncludesState)
                {
                    // If the state is not merged and the product's state type is neither BA nor
                    // WBA, state dues stay 0.
                    float stateDues = 0;

                    if (stateIsMerged)
                    {
                        stateDues = mergedAdultDues;
                    }
                    else if (processingStateBa)
                    {
                        stateDues = baAdultDues;
                    }
                    else if (processingStateWba)
                    {
                        stateDues = wbaAdultDues;
                    }

                    // A missing state maximum leaves the entered state dues uncapped, as with
                    // local dues.
                    float max = product.MaxStateDues ?? 0;

                    if (product.MaxStateDues != null && stateDues > max)
                    {
                        stateDues = max;
                    }

                    product.StateDues = stateDues;
                }
                else
                {
                    product.StateDues = 0;
                }

                this._provider.Save(product);
            }

            // A new response is returned on success; messages collected in the earlier response
            // are not carried over.
            return new ChangeResponse();
        }

        /// <summary>
        /// Gets the edit mode for a membership product.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <returns>The Edit Mode</returns>
        public MembershipProductEditMode GetEditMode(MembershipProduct product)
        {
            // Youth codes do not have editable information
            if (product.AgeCategory == AgeCategories.Youth.Code)
            {
                return MembershipProductEditMode.NoEdit;
            }
            else if (product.NationalCode == MembershipProduct.FenrovanAdultBasicNationalCode)
            {
                return MembershipProductEditMode.OnlyChangeWorksheet;
            }
            else
            {
                return MembershipProductEditMode.FullEdit;
            }
        }

        /// <summary>
        /// Determines whether a product is available on a date only
        /// </summary>
        /// <param name="product">The membership product</param>
        /// <param name="compareDate">The compare date</param>
        /// <param name="showNational">If showing national products</param>
        /// <returns>True if available; false otherwise</returns>
        public bool IsAvailableOnDate(MembershipProduct product, DateTime compareDate, bool showNational)
        {
            return this.IsAvailableOnDateCore(product, compareDate, true, showNational);
        }

        /// <summary>
        /// Determines whether a product is available on a date and whether 
        /// it is hidden or not.
        /// </summary>
        /// <param name="product">The membership product</param>
        /// <param name="compareDate">The compare date</param>
        /// <param name="showHidden">If show the hidden</param>
        /// <param name="showNational">If showing national products</param>
        /// <returns>True if available; false otherwise</returns>
        public bool IsAvailableOnDate(MembershipProduct product, DateTime compareDate, bool showHidden, bool showNational)
        {
            return this.IsAvailableOnDateCore(product, compareDate, showHidden, showNational);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Gets the current products.
        /// </summary>
        /// <param name="productId">The product Id</param>
        /// <param name="products">The product list</param>
        /// <returns>A list of products</returns>
        /// <exception cref="System.Exception">
        /// If State BA was not found
        /// If State WBA was not found
        /// If the Id was not found
        /// </exception>
        private List<MembershipProduct> GetProductsById(long productId, List<MembershipProduct> products)
        {
            var tempProducts = new List<MembershipProduct>();

            // The combined states-and-standard id expands to two records, standard WBA then state
            // BA, and throws if either is missing.
            if (productId == MembershipProduct.StatesAndStandardId)
            {
                var wbaStandard = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StandardWbaCode);

                if (wbaStandard == null)
                {
                    throw new Exception("Standard WBA product was not found");
                }

                tempProducts.Add(wbaStandard);

                var baState = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StateBaCode);

                if (baState == null)
                {
                    throw new Exception("State BA product was not found");
                }

                tempProducts.Add(baState);
            }
            else
            {
                // Any other id must match exactly one entry in the filtered list or an exception
                // is thrown.
                var product = products.FirstOrDefault(p => p.Id == productId);

                if (product == null)
                {
                    throw new Exception("Product was not found");
                }

                tempProducts.Add(product);
            }

            return tempProducts;
        }

        /// <summary>
        /// Determines whether a product is available on a date and whether it is hidden.
        /// </summary>
        /// <param name="product">The membership product</param>
        /// <param name="compareDate">The compare date</param>
        /// <param name="showHidden">If show the hidden</param>
        /// <param name="showNational">If showing national products</param>
        /// <returns>True if available; false otherwise</returns>
        private bool IsAvailableOnDateCore(MembershipProduct product, DateTime compareDate, bool showHidden, bool showNational)
        {
            bool available = this.IsAvailable(product, null, showHidden, showNational);

            if (available == false)
            {
                return false;
            }

            // Null bounds are open, so a product with no dates is available on any date; each
            // bound is inclusive of the compare date.
            if ((product.AvailableFrom != null && product.AvailableFrom > compareDate)
                || (product.AvailableThru != null && product.AvailableThru < compareDate)
                || (product.NationalAvailableFrom != null && product.NationalAvailableFrom > compareDate))
            {
                return false;
            }

            if (product.NationalAvailableThru != null)
            {
                return product.NationalAvailableThru >= compareDate;
            }

            return true;
        }

        /// <summary>
        /// Determines if the product is available in general or for a league type
        /// </summary>
        /// <param name="product">The product</param>
        /// <param name="league">The league</param>
        /// <param name="showHidden">If showing hidden products</param>
        /// <param name="showNational">If showing national products</param>
        /// <returns>True if product is available; false otherwise</returns>
        private bool IsAvailable(MembershipProduct product, League league, bool showHidden = false, bool showNational = false)
        {
            if (league != null)
            {
                // When a league is given, associate products are excluded, and the adult basic
                // product is only offered to leagues whose mix type is a basic one.
                if (product.IsAssociate)
                {
                    return false;
                }

                LeagueMixTypes mixtype = Choice.Get<LeagueMixTypes>(league.MixType);
                List<LeagueMixTypes> basicLeagueMixTypes = this._leagueTypeService.GetBasicLeagueMixTypes();

                if (!basicLeagueMixTypes.Contains(mixtype) && product.NationalCode == MembershipProduct.FenrovanAdultBasicNationalCode)
                {
                    return false;
                }
            }

            if (product.AgeCategory == AgeCategories.Youth.Code)
            {
                return false;
            }

            // After the league checks, only adult products pass; youth and any other category are
            // rejected.
            if (product.AgeCategory != AgeCategories.Adult.Code)
            {
                return false;
            }

            // Hidden products are rejected unless showHidden is true, so the default false keeps
            // hidden products out.
            if (!showHidden && product.Hidden)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
