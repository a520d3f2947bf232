/*
 * Declares three maintenance operations; DeleteAverages takes a year, a season and an optional
 * ending-after date.
 */
using System;

namespace FENROVAN.WinLABS.Data
{
    public interface IToolProvider
    {
        void ConvertToProperCase();
        void StandardizeAddresses();
        void DeleteAverages(int year, string season, DateTime? endingAfterDate);
    }
}
