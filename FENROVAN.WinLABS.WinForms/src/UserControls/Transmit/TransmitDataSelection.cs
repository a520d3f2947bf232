using System;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    /// <summary>
    /// Step 2 of the new-transmittal wizard: which data goes into the transmittal. The choices
    /// exclude each other. Resending all data needs the transmittal password from Bowling HQ,
    /// asked for by the wizard's presenter as soon as the choice is made; without it the choice
    /// goes back to the changed data.
    /// </summary>
    public partial class TransmitDataSelection : BaseControl, ITransmitDataSelectionView
    {
        public TransmitDataSelection()
        {
            InitializeComponent();
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }

        public bool IsSendAllDataChangedSinceLastTransmittal
        {
            get { return radioButtonSendAllDataChanged.Checked; }
            set { radioButtonSendAllDataChanged.Checked = value; }
        }

        public bool IsSendNewAndChangedAwardApplications
        {
            get { return radioButtonSendAwardApplications.Checked; }
            set { radioButtonSendAwardApplications.Checked = value; }
        }

        /// <summary>
        /// Only the user's own choice asks for the password; the setter is for the designer's
        /// initial value.
        /// </summary>
        public bool IsResendAllData
        {
            get { return radioButtonResendAllData.Checked; }
            set
            {
                radioButtonResendAllData.CheckedChanged -= radioButtonResendAllData_CheckedChanged;
                radioButtonResendAllData.Checked = value;
                radioButtonResendAllData.CheckedChanged += radioButtonResendAllData_CheckedChanged;
            }
        }

        private void radioButtonResendAllData_CheckedChanged(object sender, EventArgs e)
        {
            if (!radioButtonResendAllData.Checked)
            {
                return;
            }

            var presenter = ParentView == null ? null : ParentView.Presenter as CreateNewTransmittalPresenter;
            bool passwordAccepted = false;
            if (presenter != null)
            {
                using (var getInputFromUser = new GetInputFromUser())
                {
                    passwordAccepted = presenter.ValidatePassword(getInputFromUser);
                }
            }

            if (!passwordAccepted)
            {
                radioButtonSendAllDataChanged.Checked = true;
            }
        }
    }
}
