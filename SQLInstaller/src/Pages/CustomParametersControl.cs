namespace SQLInstaller.Pages
{
	/// <summary>
	/// Page of a custom install: the setup parameters that the user may change before installing.
	/// </summary>
	public partial class CustomParametersControl : BaseInstallControl
	{
		public CustomParametersControl()
		{
			InitializeComponent();
			Title = "Custom install";
			SubTitle = "Change the settings SQL Server 2012 Express setup is given, then choose Install.";
		}

		public void ShowParameters( ParameterCollection pm )
		{
			textBoxInstanceName.Text = pm.InstanceName;
			textBoxServiceAccount.Text = pm.SQLSvcAccount;
			textBoxSysAdminAccounts.Text = pm.SqlSysAdminAccount;
			checkBoxMixedMode.Checked = pm.SecurityMode == "SQL";
			textBoxSaPassword.Text = pm.SAPassword;
		}

		public void ApplyParameters( ParameterCollection pm )
		{
			pm.InstanceName = textBoxInstanceName.Text.Trim();
			pm.SQLSvcAccount = textBoxServiceAccount.Text.Trim();
			pm.SqlSysAdminAccount = textBoxSysAdminAccounts.Text.Trim();
			// Without mixed mode no /SECURITYMODE is given and setup uses Windows authentication.
			pm.SecurityMode = checkBoxMixedMode.Checked ? "SQL" : null;
			pm.SAPassword = textBoxSaPassword.Text;
		}

		private void checkBoxMixedMode_CheckedChanged( object sender, System.EventArgs e )
		{
			textBoxSaPassword.Enabled = checkBoxMixedMode.Checked;
		}
	}
}
