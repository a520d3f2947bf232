/*
 * Backup and restore view built on the association list view, with a form title, percentage
 * progress and a finish call.
 */
namespace FENROVAN.WinLabs.Presenters.Views.Tools
{
    public interface IBackupRestore : IAssociationListView
    {
        string FormTitle { get; set; }
        void ReportProgress(int percentage);
        void BackupFinished();
    }
}
