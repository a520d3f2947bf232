namespace SQLInstaller.Pages
{
	partial class InstallProgressControl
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelIntro = new System.Windows.Forms.Label();
			this.labelOperation = new System.Windows.Forms.Label();
			this.progressBarInstall = new System.Windows.Forms.ProgressBar();
			this.listBoxMessages = new System.Windows.Forms.ListBox();
			this.linkLabelSummary = new System.Windows.Forms.LinkLabel();
			this.linkLabelConfiguration = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// labelIntro
			// 
			this.labelIntro.Location = new System.Drawing.Point( 24, 40 );
			this.labelIntro.Name = "labelIntro";
			this.labelIntro.Size = new System.Drawing.Size( 516, 60 );
			this.labelIntro.TabIndex = 0;
			this.labelIntro.Text = "Choose Install to install SQL Server 2012 Express. WinLABS starts when the install has finished.";
			// 
			// labelOperation
			// 
			this.labelOperation.Location = new System.Drawing.Point( 24, 16 );
			this.labelOperation.Name = "labelOperation";
			this.labelOperation.Size = new System.Drawing.Size( 516, 18 );
			this.labelOperation.TabIndex = 1;
			// 
			// progressBarInstall
			// 
			this.progressBarInstall.Location = new System.Drawing.Point( 24, 40 );
			this.progressBarInstall.Name = "progressBarInstall";
			this.progressBarInstall.Size = new System.Drawing.Size( 516, 20 );
			this.progressBarInstall.TabIndex = 2;
			this.progressBarInstall.Visible = false;
			// 
			// listBoxMessages
			// 
			this.listBoxMessages.HorizontalScrollbar = true;
			this.listBoxMessages.IntegralHeight = false;
			this.listBoxMessages.Location = new System.Drawing.Point( 24, 70 );
			this.listBoxMessages.Name = "listBoxMessages";
			this.listBoxMessages.Size = new System.Drawing.Size( 516, 150 );
			this.listBoxMessages.TabIndex = 3;
			this.listBoxMessages.Visible = false;
			// 
			// linkLabelSummary
			// 
			this.linkLabelSummary.AutoSize = true;
			this.linkLabelSummary.Location = new System.Drawing.Point( 24, 230 );
			this.linkLabelSummary.Name = "linkLabelSummary";
			this.linkLabelSummary.Size = new System.Drawing.Size( 110, 13 );
			this.linkLabelSummary.TabIndex = 4;
			this.linkLabelSummary.TabStop = true;
			this.linkLabelSummary.Text = "Setup summary report";
			this.linkLabelSummary.Visible = false;
			this.linkLabelSummary.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelSummary_LinkClicked );
			// 
			// linkLabelConfiguration
			// 
			this.linkLabelConfiguration.AutoSize = true;
			this.linkLabelConfiguration.Location = new System.Drawing.Point( 200, 230 );
			this.linkLabelConfiguration.Name = "linkLabelConfiguration";
			this.linkLabelConfiguration.Size = new System.Drawing.Size( 140, 13 );
			this.linkLabelConfiguration.TabIndex = 5;
			this.linkLabelConfiguration.TabStop = true;
			this.linkLabelConfiguration.Text = "System configuration report";
			this.linkLabelConfiguration.Visible = false;
			this.linkLabelConfiguration.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabelConfiguration_LinkClicked );
			// 
			// InstallProgressControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.linkLabelConfiguration );
			this.Controls.Add( this.linkLabelSummary );
			this.Controls.Add( this.listBoxMessages );
			this.Controls.Add( this.progressBarInstall );
			this.Controls.Add( this.labelOperation );
			this.Controls.Add( this.labelIntro );
			this.Name = "InstallProgressControl";
			this.Size = new System.Drawing.Size( 560, 260 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelIntro;
		private System.Windows.Forms.Label labelOperation;
		private System.Windows.Forms.ProgressBar progressBarInstall;
		private System.Windows.Forms.ListBox listBoxMessages;
		private System.Windows.Forms.LinkLabel linkLabelSummary;
		private System.Windows.Forms.LinkLabel linkLabelConfiguration;
	}
}
