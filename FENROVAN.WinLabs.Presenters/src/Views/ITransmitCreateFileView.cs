/*
 * Wizard step that creates the transmit file. It has a check flag, a status message, and a
 * ProgressChanged method whose signature fits a ProgressChangedEventHandler.
 */
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ITransmitCreateFileView : ITransmitWizardView
    {
        bool IsChecked { get; set; }
        string StatusMessage { get; set; }

        void ProgressChanged(object sender, ProgressChangedEventArgs e);
    }
}
