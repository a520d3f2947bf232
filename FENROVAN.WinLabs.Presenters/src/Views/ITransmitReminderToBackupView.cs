namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// Last wizard step: the reminder to back up.
    /// </summary>
    public interface ITransmitReminderToBackupView : ITransmitWizardView
    {
    }
}
