namespace FENROVAN.WinLabs.Presenters.Views
{
    /// <summary>
    /// Wizard step that asks the other users to leave WinLABS before the data is collected.
    /// </summary>
    public interface ITransmitLogOffUsersView : ITransmitWizardView
    {
    }
}
