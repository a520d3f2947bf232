using System;
using System.ComponentModel;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// Step 4 of the new-transmittal wizard: Next builds the transmittal file, and the wizard's
    /// worker reports how far it has got here.
    /// </summary>
    public partial class TransmitCreateFile : BaseControl, ITransmitCreateFileView
    {
        public TransmitCreateFile()
        {
            InitializeComponent();
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }

        public bool IsChecked
        {
            get { return checkBoxFileCreated.Checked; }
            set { checkBoxFileCreated.Checked = value; }
        }

        public string StatusMessage
        {
            get { return labelStatus.Text; }
            set { labelStatus.Text = value; }
        }

        /// <summary>
        /// The percentage moves the bar; the creation is done at 100.
        /// </summary>
        public void ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarCreateFile.Value = Math.Max(0, Math.Min(e.ProgressPercentage, 100));
            IsChecked = e.ProgressPercentage >= 100;
        }
    }
}
