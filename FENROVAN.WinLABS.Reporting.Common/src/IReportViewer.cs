/*
 * Viewer contract in which ShowReportCriteria takes a parent window and returns a bool. It
 * declares events for a cancel click, for report load and for the moment before criteria are
 * shown.
 */
using System;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public delegate void CancelButtonClickHandler(object sender, EventArgs args);
    public interface IReportViewer
    {
        event CancelButtonClickHandler CancelButtonClick;
        bool ShowReportCriteria(IWin32Window parentForm);
        event EventHandler ReportLoaded;
        event System.EventHandler BeforeShowReportCriteria;
    }
}
