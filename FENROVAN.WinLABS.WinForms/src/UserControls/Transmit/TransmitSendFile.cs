using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// Step 5 of the new-transmittal wizard: the created file is sent to Bowling HQ when the user presses Next.
    /// </summary>
    public partial class TransmitSendFile : BaseControl, ITransmitSendFileView
    {
        public TransmitSendFile()
        {
            InitializeComponent();
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }
    }
}
