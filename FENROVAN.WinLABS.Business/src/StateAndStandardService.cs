/*
 * Builds a combined "Both States + Standard" membership product and splits a combined membership
 * into its two separate memberships. Both paths look up the Standard WBA and State BA products by
 * national code in a filtered product list and throw if either one is missing. The combined
 * product adds up the two products' dues. The split clones the combined membership once for each
 * product and copies that product's dues onto the clone. The product and membership services are
 * Lazy, so each is created at its first use.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class StateAndStandardService : IStateAndStandardService
    {
        private readonly Lazy<IMembershipProductService> _productService;
        private readonly Lazy<IBowlerMembershipService> _bowlerMembershipService;

        public StateAndStandardService(Lazy<IMembershipProductService> productService, Lazy<IBowlerMembershipService> bowlerMembershipService)
        {
            _productService = productService;
            _bowlerMembershipService = bowlerMembershipService;
        }

        /// <summary>
        /// Filters the product list by date and league, then builds the combined product from that
        /// list.
        /// </summary>
        public MembershipProduct CreateShortCutProduct(DateTime goodFrom, League league)
        {
            List<MembershipProduct> products = _productService.Value.GetFilteredProductList(goodFrom, league);
            return this.CreateShortCutProduct(products);
        }

        /// <summary>
        /// Takes the first product found for each national code. The result is a new in-memory
        /// product with the fixed StatesAndStandardId.
        /// </summary>
        public MembershipProduct CreateShortCutProduct(List<MembershipProduct> products)
        {
            MembershipProduct standardProduct = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StandardWbaCode);

            if (standardProduct == null)
            {
                throw new Exception("Standard WBA product was not found");
            }

            MembershipProduct stateBaproduct = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StateBaCode);
            if (stateBaproduct == null)
            {
                throw new Exception("State BA product was not found");
            }

            var newProduct = new MembershipProduct{Name = "Both States + Standard", Alias = "Both States + Standard", Id = MembershipProduct.StatesAndStandardId};
            // Each dues amount is the sum of the two products' amounts. For example, local dues of
            // 5 and 3 give 8.
            newProduct.LocalDues = standardProduct.LocalDues + stateBaproduct.LocalDues;
            newProduct.StateDues = standardProduct.StateDues + stateBaproduct.StateDues;
            newProduct.NationalDues = standardProduct.NationalDues + stateBaproduct.NationalDues;
            newProduct.MaxLocalDues = standardProduct.MaxLocalDues + stateBaproduct.MaxLocalDues;
            newProduct.MaxStateDues = standardProduct.MaxStateDues + stateBaproduct.MaxStateDues;

            // A collect-from setting is copied only when both products agree; otherwise the new
            // product keeps its default value.
            if (standardProduct.CollectLocalFrom == stateBaproduct.CollectLocalFrom)
            {
                newProduct.CollectLocalFrom = standardProduct.CollectLocalFrom;
            }

            if (standardProduct.CollectStateFrom == stateBaproduct.CollectStateFrom)
            {
                newProduct.CollectStateFrom = standardProduct.CollectStateFrom;
            }

            if (standardProduct.CollectNationalFrom == stateBaproduct.CollectNationalFrom)
            {
                newProduct.CollectNationalFrom = standardProduct.CollectNationalFrom;
            }

            // The combined product includes a level if either product includes it.
            newProduct.IncludesLocal = standardProduct.IncludesLocal || stateBaproduct.IncludesLocal;
            newProduct.IncludesState = standardProduct.IncludesState || stateBaproduct.IncludesState;
            newProduct.IncludesNational = standardProduct.IncludesNational || stateBaproduct.IncludesNational;

            return newProduct;
        }

        /// <summary>
        /// Filters products by GoodFrom only, without a league. It returns two memberships, the
        /// standard one first and the state one second.
        /// </summary>
        public List<BowlerMembership> CreateMemberships(BowlerMembership bothMembership)
        {
            var products = _productService.Value.GetFilteredProductList(bothMembership.GoodFrom);

            //Standard product
            MembershipProduct standardProduct = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StandardWbaCode);

            if (standardProduct == null)
            {
                throw new Exception("Standard WBA product was not found");
            }

            //State product
            MembershipProduct stateBaproduct = products.FirstOrDefault(p => p.NationalCode == MembershipProduct.StateBaCode);
            if (stateBaproduct == null)
            {
                throw new Exception("State BA product was not found");
            }

            var newMembershipList = new List<BowlerMembership>();

            BowlerMembership membershipStandard = this.CreateStandard(bothMembership, standardProduct);
            // The standard copy takes over the combined membership's Id, while the state copy
            // keeps NewId. For a combined membership that is itself new, both copies stay NewId.
            if (bothMembership.Id != EntityBase.NewId)
            {
                membershipStandard.Id = bothMembership.Id;
            }
            newMembershipList.Add(membershipStandard);
            newMembershipList.Add(this.CreateState(bothMembership, stateBaproduct));

            return newMembershipList;
        }

        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodParametersMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private BowlerMembership CreateStandard(BowlerMembership bothMembership, MembershipProduct standardProduct)
        {
            // The copy is given NewId so it does not carry the combined membership's Id unless
            // CreateMemberships restores it.
            BowlerMembership copyMembership = bothMembership.Clone<BowlerMembership>();
            copyMembership.Id = EntityBase.NewId;

            // The membership is updated from the product first, and the dues are set afterwards,
            // so the dues always come straight from the product.
            _bowlerMembershipService.Value.UpdateMembershipFromProduct(copyMembership, standardProduct);

            copyMembership.MembershipProductId = standardProduct.Id;
            copyMembership.MembershipProduct = standardProduct;
            copyMembership.LocalDues = standardProduct.LocalDues;
            copyMembership.StateDues = standardProduct.StateDues;
            copyMembership.NationalDues = standardProduct.NationalDues;

            return copyMembership;
        }

        [SuppressMessage("StyleCopPlus.StyleCopPlusRules", "SP2101:MethodParametersMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private BowlerMembership CreateState(BowlerMembership bothMembership, MembershipProduct stateProduct)
        {
            // Follows the same steps as CreateStandard, in the same order, using the State BA
            // product.
            BowlerMembership copyMembership = bothMembership.Clone<BowlerMembership>();
            copyMembership.Id = EntityBase.NewId;

            _bowlerMembershipService.Value.UpdateMembershipFromProduct(copyMembership, stateProduct);

            copyMembership.MembershipProductId = stateProduct.Id;
            copyMembership.MembershipProduct = stateProduct;
            copyMembership.LocalDues = stateProduct.LocalDues;
            copyMembership.StateDues = stateProduct.StateDues;
            copyMembership.NationalDues = stateProduct.NationalDues;
            
            return copyMembership;
        }
    }
}
