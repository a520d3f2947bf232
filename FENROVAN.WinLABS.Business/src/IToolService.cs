/*
 * Contract for bulk data tools. Deleting averages takes a year, a season string and an optional
 * ending-after date.
 */
using System;

namespace FENROVAN.WinLABS.Business
{
    public interface IToolService
    {
        void ConvertToProperCase();
        void StandardizeAddresses();
        void DeleteAverages(int year, string season, DateTime? endingAfterDate);
    }
}
