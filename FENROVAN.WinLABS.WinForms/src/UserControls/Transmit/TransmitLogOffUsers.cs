using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// Step 1 of the new-transmittal wizard: asks that everyone else leaves WinLABS before the data is collected.
    /// </summary>
    public partial class TransmitLogOffUsers : BaseControl, ITransmitLogOffUsersView
    {
        public TransmitLogOffUsers()
        {
            InitializeComponent();
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }
    }
}
