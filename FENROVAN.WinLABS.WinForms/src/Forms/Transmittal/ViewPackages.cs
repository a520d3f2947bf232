/*
 * Shows transmittal packages sent and received in two tabs, and lets the user run a send/receive
 * or upload a backup. The work goes to a ViewPackagePresenter that the service locator builds with
 * this form as its view, and the two embedded user controls serve as its sent-package and
 * received-package views. Tab captions are rebuilt from presenter counts on load, after a
 * successful connection and whenever either control raises PackageChanged. IsTransmitting is read
 * only in the Load handler, where it enables or disables both action buttons and is copied to both
 * child controls.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.WinForms.UserControls.Transmit;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    public partial class ViewPackages : FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm, IViewPackagesView
    {
        #region " Fields "
        private readonly ViewPackagePresenter _presenter;
        #endregion

        #region " Properties "

        /// <summary>
        /// Returns the designer's sent-packages control so the presenter can drive it through the
        /// interface.
        /// </summary>
        public IPackagesSentView TransmitPackagesSent
        {
            get { return transmitPackagesSentControl1; }
        }

        public IPackagesReceivedView PackagesReceivedView
        {
            get { return transmitPackagesReceivedControl1; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is transmitting.
        /// </summary>
        /// <value><c>true</c> if this instance is transmitting; otherwise, <c>false</c>.</value>
        public bool IsTransmitting { get; set; }
        #endregion

        #region " Constructor "
        public ViewPackages()
        {
            // The controls have to exist before the presenter is built and before their
            // PackageChanged events can be subscribed.
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<ViewPackagePresenter>(this);
            transmitPackagesReceivedControl1.PackageChanged += transmitPackagesReceivedControl1_PackageChanged;
            transmitPackagesSentControl1.PackageChanged += transmitPackagesSentControl1_PackageChanged;
        }
        #endregion
        #region " Private Events "

        private void transmitPackagesSentControl1_PackageChanged(object sender, EventArgs e)
        {
            UpdateTabTitles();
        }

        private void transmitPackagesReceivedControl1_PackageChanged(object sender, EventArgs e)
        {
           UpdateTabTitles();
        }
        #endregion

        #region " Private Methods "
        /// <summary>
        /// Sends and receives packages.
        /// </summary>
        private bool SendReceive()
        {
           // Stays false unless the connection check passes and file transfer returns a non-null
           // result.
           var retval = false;

           var options = new TransmitOptions();
           var connectionMessage = _presenter.SendAndReceive(options);

           // A null message from the presenter ends the attempt before any connection check or
           // transfer.
           if (connectionMessage == null)
           {
               return false;
           }
           // A message containing "Dial" turns on auto-dial before the connection is checked.
           if (connectionMessage.Contains("Dial"))
               _presenter.EnableAutoDial();

            if (_presenter.CheckConnection())
            {
                //send and receive
               var receivePackageResults = _presenter.TransmitFiles();
               if (receivePackageResults != null)
               {
                   // A non-null result other than "Success" is shown to the user but still counts
                   // as success, so a backup upload continues.
                   if (receivePackageResults != "Success")
                       SendInformationMessage(receivePackageResults);

                   retval = true;
               }

               // Runs after every passed connection check, even when the transfer result was null.
               UpdateTabTitles();
            }
            else
            {
                //display message for connection issue
                var message = "Unable to connect to the FTP site." + Environment.NewLine + Environment.NewLine;
                message += "Please check that:" + Environment.NewLine;
                message += " - you have an internet connection" + Environment.NewLine;
                message += " - your association properties & options are correct" + Environment.NewLine;

                _presenter.View.SendWarningMessage(message);
            }
            return retval;

        }
        #endregion


        #region " Events "

        /// <summary>
        /// Handles the Click event of the btnSendAndReceiveNow control.
        /// </summary>
        private void btnSendAndReceiveNow_Click(object sender, EventArgs e)
        {
            SendReceive();
           
        }

        /// <summary>
        /// Handles the Load event of the ViewPackages control.
        /// </summary>
        private void ViewPackages_Load(object sender, EventArgs e)
        {
            _presenter.Load();
            // Both action buttons follow IsTransmitting, so a form opened with it false cannot
            // start a transfer.
            btnSendAndReceiveNow.Enabled = IsTransmitting;
            btnUploadBackup.Enabled = IsTransmitting;
            UpdateTabTitles();
            TransmitPackagesSent.IsTransmitting = IsTransmitting;
            PackagesReceivedView.IsTransmitting = IsTransmitting;
        }
     
        /// <summary>
        /// Handles the Activated event of the ViewPackages control.
        /// </summary>
        private void ViewPackages_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }

        /// <summary>
        /// Updates the tab titles.
        /// </summary>
        public void UpdateTabTitles()
        {
           var Count = _presenter.GetUnSentPackageCount();
           // With 3 unsent packages the caption reads "Sent (3)"; with 0 it reads plain "Sent".
           TransmitPackagesSent.Title = (Count > 0) ? string.Format("Sent ({0})", Count) : "Sent";
           tpDataSent.Text = TransmitPackagesSent.Title;
           
           // Counts received packages that still need importing, for the second tab's caption.
           var receivedCount = _presenter.GetPackagesToBeImportedCount();
           TransmitPackagesSent.Title = (receivedCount > 0) ? string.Format("Received ({0})", receivedCount) : "Received";
           tpDataReceived.Text = TransmitPackagesSent.Title;
        }


        /// <summary>
        /// Handles the Click event of the btnUploadBackup control.
        /// </summary>
        private void btnUploadBackup_Click(object sender, EventArgs e)
        {
            var backUpFileName = "";
            // Nothing is backed up unless this first send/receive returns true.
            if (SendReceive())
            {
                using (var processingForm = new ProcessingForm())
                {
                    processingForm.Text = "Backing up files...";
                    // The handler stores the backup file name in the local variable, and the
                    // transmittal step below reads it after this dialog closes.
                    processingForm.ProcessArg += arg =>
                                                     {
                                                         backUpFileName = _presenter.CreateBackUp(); };
                    processingForm.ShowDialog();
                }

                // Runs only after the backup dialog closes, so the transmittal gets the file name
                // produced above.
                using (var processingForm  = new ProcessingForm())
                {
                    processingForm.Text = "Preparing transmittal...";
                    processingForm.ProcessArg += arg => 
                        {
                            _presenter.CreateTransmittal(backUpFileName);
                        };
                    processingForm.ShowDialog();
                }

                // Reloads the sent list so it shows the new transmittal, then a second
                // send/receive transmits it.
                _presenter.View.TransmitPackagesSent.Reload();
                SendReceive();
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            var tabText = "Sent";

            var tabControl = (TabControl)sender;
            // This is a prefix match, so it holds whether the tab reads plain "Sent" or also
            // shows an unsent count.
            if (tabControl.SelectedTab.Text.StartsWith(tabText, StringComparison.Ordinal))
            {
                MainView.ShowSendAndReceived();
            }
        }
        #endregion

        #region IBaseView members

        /// <summary>
        /// The IBaseView members pass straight through to the form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool IBaseView.Modal
        {
            get { return Modal; }
        }

        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        }

        #endregion
    }
}
