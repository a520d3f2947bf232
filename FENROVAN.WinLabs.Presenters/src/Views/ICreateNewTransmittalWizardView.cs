/*
 * A wizard view with six steps: log off users, data selection, print report, create file, send
 * file, and backup reminder. Each step has a string tab name and a child view property. SelectTab
 * takes a tab name, SelectedView holds the current child, ReportProgress takes a percentage and a
 * status, and DisableBackButton takes no arguments.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ICreateNewTransmittalWizardView : IBaseView, IDisposable
    {
        void SelectTab(string tabName);
        string TabLogOffUsersView { get; set; }
        string TabDataSelectionView { get; set; }
        string TabPrintReportView { get; set; }
        string TabCreateFileView { get; set; }
        string TabSendFileView { get; set; }
        string TabReminderToBackup { get; set; }
        IBaseView SelectedView { get; set; }
        ITransmitLogOffUsersView LogOffUsersView { get; set; }
        ITransmitDataSelectionView DataSelectionView { get; set; }
        ITransmitPrintReportView PrintReportView { get; set; }
        ITransmitCreateFileView CreateFileView { get; set; }
        ITransmitSendFileView SendFileView { get; set; }
        ITransmitReminderToBackupView ReminderToBackupView { get; set; }
        void ReportProgress(int percentage, string status);
        event EventHandler Activated;

        void DisableBackButton();
    }
}
