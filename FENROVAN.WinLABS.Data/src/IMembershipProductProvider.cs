/*
 * Serves MembershipProduct records through the generic get, save and delete provider interfaces.
 * It adds a count, a listing named GetAllFenrovanProducts, a fetch by a list of ids, and a
 * filtered list. Date queries cover products on a date with an optional hidden flag, products
 * expiring on or after a date, and products unique by national code within a from and to range.
 * Further lookups take a per-id unique count, an AgeCategories value, or a national code with an
 * optional national-thru date.
 */
namespace FENROVAN.WinLABS.Data
{
    using Entities;
    using System;
    using System.Collections.Generic;
    using WinLABS.Data.Interfaces;


    public interface IMembershipProductProvider : IProvider<MembershipProduct>, IGetProvider<MembershipProduct>, ISaveProvider<MembershipProduct>, IDeleteProvider<MembershipProduct>
    {

        int GetCount();
        List<MembershipProduct> GetAllFenrovanProducts();

        List<MembershipProduct> Get(List<long> productIds);

        IEnumerable<MembershipProduct> GetFilteredList();

        List<MembershipProduct> GetProductsOn(DateTime date, bool? hidden);

        List<MembershipProduct> GetExpiringOnOrAfter(DateTime date);

        List<MembershipProduct> GetUniqueByNationalCodeByNationalDate(DateTime fromDate, DateTime toDate);

        int GetUniqueCount(long id);

        List<MembershipProduct> GetAgeCateogoryProducts(AgeCategories category);
        MembershipProduct GetNationalThruByNationalCodeAndNatThru(string nationalCode, DateTime? nationalThruValue);
        MembershipProduct GetClosestNationalThruByNationalCodeAndNatThru(string nationalCode, DateTime? nationalThruValue);

    }
}
