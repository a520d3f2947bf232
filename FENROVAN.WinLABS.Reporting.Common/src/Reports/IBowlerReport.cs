/*
 * Adds LoadBowler to IReport; showing the birthday defaults to true.
 */
namespace FENROVAN.WinLABS.Reporting.Common.Reports
{
    public interface IBowlerReport : IReport
    {
        void LoadBowler(long bowlerId, bool showBirthDay = true);
    }


}
