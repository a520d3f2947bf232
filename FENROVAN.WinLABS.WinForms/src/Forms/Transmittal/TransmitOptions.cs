using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    /// <summary>
    /// Asks how to reach Bowling HQ before sending and receiving. Selection is the chosen option's
    /// text (the dial-up one contains "Dial", which switches auto-dial on), or null when the user
    /// cancels.
    /// </summary>
    public partial class TransmitOptions : BaseForm, ITransmitOptionsView
    {
        public TransmitOptions()
        {
            InitializeComponent();
        }

        public string Selection { get; set; }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Selection = radioButtonDialUp.Checked ? radioButtonDialUp.Text : radioButtonInternet.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Selection = null;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
