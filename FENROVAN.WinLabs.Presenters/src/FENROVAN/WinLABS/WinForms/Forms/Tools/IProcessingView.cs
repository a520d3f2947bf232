/*
 * Contract for a disposable modal dialog that raises Process (no data) or ProcessArg (with a
 * ToolCompletedEventArg) and shows titled warning and information messages.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    public interface IProcessingView : IDisposable
    {
        event Action Process;
        event Action<ToolCompletedEventArg> ProcessArg;
        DialogResultView ShowDialog();
        DialogResultView ShowDialog(IBaseView parentView);
        void Close();
        string Text { get; set; }
        void ShowWarning(string message, string title);
        void ShowInformation(string message, string title);
    }
}
