using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// Step 6 of the new-transmittal wizard: Next opens the backup window, Skip ends the wizard without a backup.
    /// </summary>
    public partial class TransmitReminderToBackup : BaseControl, ITransmitReminderToBackupView
    {
        public TransmitReminderToBackup()
        {
            InitializeComponent();
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }
    }
}
