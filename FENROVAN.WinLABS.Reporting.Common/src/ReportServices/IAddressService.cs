/*
 * Declares a validity check for an address string and a call that returns it formatted.
 */
namespace FENROVAN.WinLABS.Reporting.Common.ReportServices
{
    public interface IAddressService
    {
        bool IsAddressValid(string address);
        string FormatAddress(string address);
    }
}
