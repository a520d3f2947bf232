/*
 * Declares a control call that gathers report options and returns nothing, so its effect lies in
 * the implementer's own state.
 */
namespace FENROVAN.WinLABS.Reporting.WinForms
{
    public interface IReportOptionControl
    {
        void GetReportOptions();
    }

}
