/*
 * Declares factories that build WinForms tab pages: one from a ReportFilter plus a connection
 * string, the other from a ReportOptionBase.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    public interface IFilterTabPageFactory
    {
        TabPage CreateFilterTab(ReportFilter filter, string connectionString);
    }

    public interface IOptionTabPageFactory
    {
        TabPage CreateOptionTab(ReportOptionBase option);
    }
}
