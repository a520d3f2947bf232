/*
 * Adds to the shared MembershipProduct validation a check of one date against optional from and
 * thru dates.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public interface IMembershipProductValidationService : IValidationService<MembershipProduct>
    {
        bool IsInRange(DateTime? from, DateTime? thru, DateTime date);
    }
}
