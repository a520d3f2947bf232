/*
 * A Windows Forms page that shows an intro until Start hides it in favour of a progress bar and a
 * message list. ShowProgress then moves the bar and names the current operation, AddMessage
 * appends setup's lines, and ShowResult retitles the page from the result and reveals both report
 * links. Start has to run before ShowProgress, because it sets the bar's Maximum.
 */
using System.Windows.Forms;

namespace SQLInstaller.Pages
{
	/// <summary>
	/// Page of the install: what will be installed, then the progress and messages of setup, then
	/// its result with links to setup's summary and configuration reports.
	/// </summary>
	public partial class InstallProgressControl : InstallReportControl
	{
		public InstallProgressControl()
		{
			InitializeComponent();
			Title = "Install SQL Server 2012 Express";
			SubTitle = "WinLABS needs SQL Server 2012 Express. Setup installs the instance SQLEXPRESS2012 on this computer; this can take several minutes.";
		}

		public void Start( int stepCount, int currentStep )
		{
			// The intro label and the progress bar sit at the same place on the page, so the intro
			// is hidden to let the bar show.
			labelIntro.Visible = false;
			progressBarInstall.Visible = true;
			listBoxMessages.Visible = true;
			progressBarInstall.Maximum = stepCount;
			progressBarInstall.Value = currentStep;
			labelOperation.Text = "Starting SQL Server setup";
		}

		public void ShowProgress( ProgressStat stat )
		{
			// ProgressBar throws ArgumentOutOfRangeException if Step is below 0 or above the
			// Maximum that Start set.
			progressBarInstall.Value = stat.Step;
			labelOperation.Text = stat.Operation;
		}

		public void AddMessage( string message )
		{
			listBoxMessages.Items.Add( message );
			// Scrolls the list so the newest message stays in view.
			listBoxMessages.TopIndex = listBoxMessages.Items.Count - 1;
		}

		public void ShowResult( SqlInstallMessage result, int exitCode )
		{
			Title = result.Success ? "SQL Server 2012 Express is installed" : "SQL Server 2012 Express was not installed";
			SubTitle = result.Message;
			labelOperation.Text = string.Format( "Setup ended with exit code {0} ({1}).", exitCode, result.Result );
			GetConfigurationReport();
			linkLabelSummary.Visible = true;
			linkLabelConfiguration.Visible = true;
		}

		private void linkLabelSummary_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			ShowSummaryReport();
		}

		private void linkLabelConfiguration_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			ShowConfigurationReport();
		}
	}
}
