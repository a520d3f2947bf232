namespace SQLInstaller
{
	partial class InstallForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelHeader = new System.Windows.Forms.Panel();
			this.labelSubTitle = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.panelPage = new System.Windows.Forms.Panel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonExit = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.backgroundWorkerInstall = new System.ComponentModel.BackgroundWorker();
			this.panelHeader.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = System.Drawing.Color.White;
			this.panelHeader.Controls.Add( this.labelSubTitle );
			this.panelHeader.Controls.Add( this.labelTitle );
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point( 0, 0 );
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size( 584, 72 );
			this.panelHeader.TabIndex = 0;
			// 
			// labelSubTitle
			// 
			this.labelSubTitle.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.labelSubTitle.Location = new System.Drawing.Point( 24, 34 );
			this.labelSubTitle.Name = "labelSubTitle";
			this.labelSubTitle.Size = new System.Drawing.Size( 548, 34 );
			this.labelSubTitle.TabIndex = 1;
			// 
			// labelTitle
			// 
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font( "Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold );
			this.labelTitle.Location = new System.Drawing.Point( 12, 12 );
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size( 0, 16 );
			this.labelTitle.TabIndex = 0;
			// 
			// panelPage
			// 
			this.panelPage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelPage.Location = new System.Drawing.Point( 0, 72 );
			this.panelPage.Name = "panelPage";
			this.panelPage.Padding = new System.Windows.Forms.Padding( 12 );
			this.panelPage.Size = new System.Drawing.Size( 584, 281 );
			this.panelPage.TabIndex = 1;
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add( this.labelMessage );
			this.panelButtons.Controls.Add( this.buttonExit );
			this.panelButtons.Controls.Add( this.buttonNext );
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point( 0, 353 );
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size( 584, 48 );
			this.panelButtons.TabIndex = 2;
			// 
			// labelMessage
			// 
			this.labelMessage.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.labelMessage.ForeColor = System.Drawing.Color.Firebrick;
			this.labelMessage.Location = new System.Drawing.Point( 12, 8 );
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size( 380, 32 );
			this.labelMessage.TabIndex = 0;
			// 
			// buttonExit
			// 
			this.buttonExit.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonExit.Location = new System.Drawing.Point( 398, 12 );
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size( 84, 26 );
			this.buttonExit.TabIndex = 2;
			this.buttonExit.UseVisualStyleBackColor = true;
			this.buttonExit.Click += new System.EventHandler( this.buttonExit_Click );
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.buttonNext.Location = new System.Drawing.Point( 488, 12 );
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size( 84, 26 );
			this.buttonNext.TabIndex = 1;
			this.buttonNext.UseVisualStyleBackColor = true;
			this.buttonNext.Click += new System.EventHandler( this.buttonNext_Click );
			// 
			// backgroundWorkerInstall
			// 
			this.backgroundWorkerInstall.DoWork += new System.ComponentModel.DoWorkEventHandler( this.backgroundWorkerInstall_DoWork );
			this.backgroundWorkerInstall.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.backgroundWorkerInstall_RunWorkerCompleted );
			// 
			// InstallForm
			// 
			this.AcceptButton = this.buttonNext;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 584, 401 );
			this.Controls.Add( this.panelPage );
			this.Controls.Add( this.panelButtons );
			this.Controls.Add( this.panelHeader );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InstallForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "SQL Installer";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.InstallForm_FormClosing );
			this.panelHeader.ResumeLayout( false );
			this.panelHeader.PerformLayout();
			this.panelButtons.ResumeLayout( false );
			this.ResumeLayout( false );

		}

		#endregion

		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelSubTitle;
		private System.Windows.Forms.Panel panelPage;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonExit;
		private System.Windows.Forms.Button buttonNext;
		private System.ComponentModel.BackgroundWorker backgroundWorkerInstall;
	}
}
