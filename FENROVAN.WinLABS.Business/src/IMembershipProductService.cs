/*
 * Declares membership product queries and rules beside the shared data-change members. Products
 * are filtered by availability date, league or required entry, by age category, or by id or
 * shortcut id. Other members judge eligibility, upgrade, youth status, edit mode and availability
 * on a date, return a unique count by id, and run a product wizard from several dues amounts.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IMembershipProductService : IDataChangeService<MembershipProduct>
    {
        List<MembershipProduct> GetProductsByIdOrShortcutId(long productId, DateTime? availabilityDate, League league);
        List<MembershipProduct> GetFenrovanList();
        List<MembershipProduct> GetFilteredProductList(DateTime? availabilityDate, League league = null, long? requiredEntry = null);
        List<MembershipProduct> GetAgeCateogoryProducts(AgeCategories category);
        ChangeResponse RunMembershipProductWizard(DateTime effectiveDate, float adultDues, string localAssocType, bool stateIsMerged, float baAdultDues, float wbaAdultDues, float adultMergedAdultDues);
        bool IsMembershipProductEligibleForPrimaryMembership(MembershipProduct membershipProduct);
        bool IsUpgrade(MembershipProduct product);
        bool IsMembershipYouthProduct(long membershipProductId);
        MembershipProductEditMode GetEditMode(MembershipProduct product);
        /// <summary>
        /// The three-argument IsAvailableOnDate lacks the showHidden flag that the four-argument
        /// overload takes.
        /// </summary>
        bool IsAvailableOnDate(MembershipProduct product, DateTime compareDate, bool showNational);
        bool IsAvailableOnDate(MembershipProduct product, DateTime compareDate, bool showHidden, bool showNational);
        int GetUniqueCount(long id);
        DateTime GetEffectiveDate(DateTime today);
    }
}
