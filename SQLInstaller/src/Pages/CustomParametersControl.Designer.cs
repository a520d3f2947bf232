namespace SQLInstaller.Pages
{
	partial class CustomParametersControl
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
			this.labelInstanceName = new System.Windows.Forms.Label();
			this.textBoxInstanceName = new System.Windows.Forms.TextBox();
			this.labelServiceAccount = new System.Windows.Forms.Label();
			this.textBoxServiceAccount = new System.Windows.Forms.TextBox();
			this.labelSysAdminAccounts = new System.Windows.Forms.Label();
			this.textBoxSysAdminAccounts = new System.Windows.Forms.TextBox();
			this.checkBoxMixedMode = new System.Windows.Forms.CheckBox();
			this.labelSaPassword = new System.Windows.Forms.Label();
			this.textBoxSaPassword = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelInstanceName
			// 
			this.labelInstanceName.AutoSize = true;
			this.labelInstanceName.Location = new System.Drawing.Point( 24, 27 );
			this.labelInstanceName.Name = "labelInstanceName";
			this.labelInstanceName.Size = new System.Drawing.Size( 80, 13 );
			this.labelInstanceName.TabIndex = 0;
			this.labelInstanceName.Text = "Instance name:";
			// 
			// textBoxInstanceName
			// 
			this.textBoxInstanceName.Location = new System.Drawing.Point( 200, 24 );
			this.textBoxInstanceName.Name = "textBoxInstanceName";
			this.textBoxInstanceName.Size = new System.Drawing.Size( 340, 20 );
			this.textBoxInstanceName.TabIndex = 1;
			// 
			// labelServiceAccount
			// 
			this.labelServiceAccount.AutoSize = true;
			this.labelServiceAccount.Location = new System.Drawing.Point( 24, 63 );
			this.labelServiceAccount.Name = "labelServiceAccount";
			this.labelServiceAccount.Size = new System.Drawing.Size( 120, 13 );
			this.labelServiceAccount.TabIndex = 2;
			this.labelServiceAccount.Text = "SQL Service account:";
			// 
			// textBoxServiceAccount
			// 
			this.textBoxServiceAccount.Location = new System.Drawing.Point( 200, 60 );
			this.textBoxServiceAccount.Name = "textBoxServiceAccount";
			this.textBoxServiceAccount.Size = new System.Drawing.Size( 340, 20 );
			this.textBoxServiceAccount.TabIndex = 3;
			// 
			// labelSysAdminAccounts
			// 
			this.labelSysAdminAccounts.AutoSize = true;
			this.labelSysAdminAccounts.Location = new System.Drawing.Point( 24, 99 );
			this.labelSysAdminAccounts.Name = "labelSysAdminAccounts";
			this.labelSysAdminAccounts.Size = new System.Drawing.Size( 130, 13 );
			this.labelSysAdminAccounts.TabIndex = 4;
			this.labelSysAdminAccounts.Text = "System Admin accounts:";
			// 
			// textBoxSysAdminAccounts
			// 
			this.textBoxSysAdminAccounts.Location = new System.Drawing.Point( 200, 96 );
			this.textBoxSysAdminAccounts.Name = "textBoxSysAdminAccounts";
			this.textBoxSysAdminAccounts.Size = new System.Drawing.Size( 340, 20 );
			this.textBoxSysAdminAccounts.TabIndex = 5;
			// 
			// checkBoxMixedMode
			// 
			this.checkBoxMixedMode.AutoSize = true;
			this.checkBoxMixedMode.Location = new System.Drawing.Point( 200, 132 );
			this.checkBoxMixedMode.Name = "checkBoxMixedMode";
			this.checkBoxMixedMode.Size = new System.Drawing.Size( 250, 17 );
			this.checkBoxMixedMode.TabIndex = 6;
			this.checkBoxMixedMode.Text = "Mixed Mode Authentication (sa account)";
			this.checkBoxMixedMode.UseVisualStyleBackColor = true;
			this.checkBoxMixedMode.CheckedChanged += new System.EventHandler( this.checkBoxMixedMode_CheckedChanged );
			// 
			// labelSaPassword
			// 
			this.labelSaPassword.AutoSize = true;
			this.labelSaPassword.Location = new System.Drawing.Point( 24, 167 );
			this.labelSaPassword.Name = "labelSaPassword";
			this.labelSaPassword.Size = new System.Drawing.Size( 120, 13 );
			this.labelSaPassword.TabIndex = 7;
			this.labelSaPassword.Text = "System Admin (sa) password:";
			// 
			// textBoxSaPassword
			// 
			this.textBoxSaPassword.Location = new System.Drawing.Point( 200, 164 );
			this.textBoxSaPassword.Name = "textBoxSaPassword";
			this.textBoxSaPassword.Size = new System.Drawing.Size( 340, 20 );
			this.textBoxSaPassword.TabIndex = 8;
			this.textBoxSaPassword.UseSystemPasswordChar = true;
			// 
			// CustomParametersControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.textBoxSaPassword );
			this.Controls.Add( this.labelSaPassword );
			this.Controls.Add( this.checkBoxMixedMode );
			this.Controls.Add( this.textBoxSysAdminAccounts );
			this.Controls.Add( this.labelSysAdminAccounts );
			this.Controls.Add( this.textBoxServiceAccount );
			this.Controls.Add( this.labelServiceAccount );
			this.Controls.Add( this.textBoxInstanceName );
			this.Controls.Add( this.labelInstanceName );
			this.Name = "CustomParametersControl";
			this.Size = new System.Drawing.Size( 560, 260 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label labelInstanceName;
		private System.Windows.Forms.TextBox textBoxInstanceName;
		private System.Windows.Forms.Label labelServiceAccount;
		private System.Windows.Forms.TextBox textBoxServiceAccount;
		private System.Windows.Forms.Label labelSysAdminAccounts;
		private System.Windows.Forms.TextBox textBoxSysAdminAccounts;
		private System.Windows.Forms.CheckBox checkBoxMixedMode;
		private System.Windows.Forms.Label labelSaPassword;
		private System.Windows.Forms.TextBox textBoxSaPassword;
	}
}
