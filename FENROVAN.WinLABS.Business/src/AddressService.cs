/*
 * Passes address strings straight to AddressOperations for formatting and validity checks, and
 * adds no state or logic of its own.
 */
using FENROVAN.WinLABS.Entities.Helpers;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.Business
{
    public class AddressService: IAddressService
    {
        public string FormatAddress(string address)
        {
            return AddressOperations.FormatAddress(address);
        }

        public bool IsAddressValid(string address)
        {
            return AddressOperations.IsAddressValid(address);
        }
    }
}
