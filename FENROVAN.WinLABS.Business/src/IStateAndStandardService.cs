/*
 * Contract for building shortcut membership products, either from a start date and a league or
 * from a product list, and for turning one BowlerMembership into a list.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IStateAndStandardService
    {
        MembershipProduct CreateShortCutProduct(DateTime goodFrom, League league);
        MembershipProduct CreateShortCutProduct(List<MembershipProduct> products);
        List<BowlerMembership> CreateMemberships(BowlerMembership bothMembership);
    }
}
