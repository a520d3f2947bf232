namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// Wizard step that sends the created file.
    /// </summary>
    public interface ITransmitSendFileView : ITransmitWizardView
    {
    }
}
