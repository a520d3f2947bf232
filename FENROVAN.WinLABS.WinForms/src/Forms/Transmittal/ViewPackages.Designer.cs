using FENROVAN.WinLABS.WinForms.UserControls.Transmit;

namespace FENROVAN.WinLABS.WinForms.Forms.Transmittal
{
    partial class ViewPackages
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpDataSent = new System.Windows.Forms.TabPage();
            this.transmitPackagesSentControl1 = new TransmitPackagesSentControl();
            this.tpDataReceived = new System.Windows.Forms.TabPage();
            this.transmitPackagesReceivedControl1 = new TransmitPackagesReceivedControl();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnSendAndReceiveNow = new System.Windows.Forms.Button();
            this.btnUploadBackup = new System.Windows.Forms.Button();
            this.gpButtons = new System.Windows.Forms.Panel();
            this.tabControl1.SuspendLayout();
            this.tpDataSent.SuspendLayout();
            this.tpDataReceived.SuspendLayout();
            this.gpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpDataSent);
            this.tabControl1.Controls.Add(this.tpDataReceived);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(9, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1171, 631);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tpDataSent
            // 
            this.tpDataSent.Controls.Add(this.transmitPackagesSentControl1);
            this.tpDataSent.Location = new System.Drawing.Point(4, 22);
            this.tpDataSent.Name = "tpDataSent";
            this.tpDataSent.Padding = new System.Windows.Forms.Padding(3);
            this.tpDataSent.Size = new System.Drawing.Size(1163, 605);
            this.tpDataSent.TabIndex = 0;
            this.tpDataSent.Text = "Data Sent";
            this.tpDataSent.UseVisualStyleBackColor = true;
            // 
            // transmitPackagesSentControl1
            // 
            this.transmitPackagesSentControl1.BindingView = null;
            this.transmitPackagesSentControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transmitPackagesSentControl1.IsAutoSave = false;
            this.transmitPackagesSentControl1.IsReadOnly = false;
            this.transmitPackagesSentControl1.IsTransmitting = true;
            this.transmitPackagesSentControl1.Location = new System.Drawing.Point(3, 3);
            this.transmitPackagesSentControl1.Name = "transmitPackagesSentControl1";
            this.transmitPackagesSentControl1.PackageSentSelected = null;
            this.transmitPackagesSentControl1.PrintConfirmationEnabled = false;
            this.transmitPackagesSentControl1.RePrintTransmittalEnabled = false;
            this.transmitPackagesSentControl1.Size = new System.Drawing.Size(1157, 599);
            this.transmitPackagesSentControl1.TabIndex = 0;
            this.transmitPackagesSentControl1.Title = "";
            this.transmitPackagesSentControl1.ValidatingView = null;
            // 
            // tpDataReceived
            // 
            this.tpDataReceived.Controls.Add(this.transmitPackagesReceivedControl1);
            this.tpDataReceived.Location = new System.Drawing.Point(4, 22);
            this.tpDataReceived.Name = "tpDataReceived";
            this.tpDataReceived.Padding = new System.Windows.Forms.Padding(3);
            this.tpDataReceived.Size = new System.Drawing.Size(1163, 605);
            this.tpDataReceived.TabIndex = 1;
            this.tpDataReceived.Text = "Data Received";
            this.tpDataReceived.UseVisualStyleBackColor = true;
            // 
            // transmitPackagesReceivedControl1
            // 
            this.transmitPackagesReceivedControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transmitPackagesReceivedControl1.IsAutoSave = false;
            this.transmitPackagesReceivedControl1.IsReadOnly = false;
            this.transmitPackagesReceivedControl1.IsTransmitting = false;
            this.transmitPackagesReceivedControl1.Location = new System.Drawing.Point(3, 3);
            this.transmitPackagesReceivedControl1.Name = "transmitPackagesReceivedControl1";
            this.transmitPackagesReceivedControl1.PackageReceivedSelected = null;
            this.transmitPackagesReceivedControl1.ShowAllReceived = false;
            this.transmitPackagesReceivedControl1.Size = new System.Drawing.Size(1157, 599);
            this.transmitPackagesReceivedControl1.TabIndex = 0;
            this.transmitPackagesReceivedControl1.Title = "";
            this.transmitPackagesReceivedControl1.ValidatingView = null;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(1032, 6);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(129, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnSendAndReceiveNow
            // 
            this.btnSendAndReceiveNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSendAndReceiveNow.Location = new System.Drawing.Point(762, 6);
            this.btnSendAndReceiveNow.Name = "btnSendAndReceiveNow";
            this.btnSendAndReceiveNow.Size = new System.Drawing.Size(129, 23);
            this.btnSendAndReceiveNow.TabIndex = 0;
            this.btnSendAndReceiveNow.Text = "Send and Receive Now";
            this.btnSendAndReceiveNow.UseVisualStyleBackColor = true;
            this.btnSendAndReceiveNow.Click += new System.EventHandler(this.btnSendAndReceiveNow_Click);
            // 
            // btnUploadBackup
            // 
            this.btnUploadBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUploadBackup.Location = new System.Drawing.Point(897, 6);
            this.btnUploadBackup.Name = "btnUploadBackup";
            this.btnUploadBackup.Size = new System.Drawing.Size(129, 23);
            this.btnUploadBackup.TabIndex = 1;
            this.btnUploadBackup.Text = "Upload Backup";
            this.btnUploadBackup.UseVisualStyleBackColor = true;
            this.btnUploadBackup.Click += new System.EventHandler(this.btnUploadBackup_Click);
            // 
            // gpButtons
            // 
            this.gpButtons.Controls.Add(this.btnUploadBackup);
            this.gpButtons.Controls.Add(this.btnHelp);
            this.gpButtons.Controls.Add(this.btnSendAndReceiveNow);
            this.gpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpButtons.Location = new System.Drawing.Point(9, 640);
            this.gpButtons.Name = "gpButtons";
            this.gpButtons.Size = new System.Drawing.Size(1171, 30);
            this.gpButtons.TabIndex = 1;
            // 
            // ViewPackages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1189, 679);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.gpButtons);
            this.Name = "ViewPackages";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.Text = "View Data Sent and Received from Bowling HQ";
            this.Title = "View Data Sent and Received from Bowling HQ";
            this.Activated += new System.EventHandler(this.ViewPackages_Activated);
            this.Load += new System.EventHandler(this.ViewPackages_Load);
            this.tabControl1.ResumeLayout(false);
            this.tpDataSent.ResumeLayout(false);
            this.tpDataReceived.ResumeLayout(false);
            this.gpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpDataSent;
        private System.Windows.Forms.TabPage tpDataReceived;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnSendAndReceiveNow;
        private System.Windows.Forms.Button btnUploadBackup;
        private TransmitPackagesSentControl transmitPackagesSentControl1;
        private System.Windows.Forms.Panel gpButtons;
        private TransmitPackagesReceivedControl transmitPackagesReceivedControl1;
    }
}
