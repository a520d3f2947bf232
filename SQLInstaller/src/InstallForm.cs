/*
 * Drives one install of SQL Server from a single window: an optional page of custom parameters,
 * then a progress page. StartInstall applies and validates the parameters, then runs
 * SqlInstallProcess on a BackgroundWorker, whose progress and message callbacks come from the
 * worker thread and are marshalled to the progress page. A non-null _process marks that the
 * install has begun, which turns the Next button into a close button. While the worker runs, both
 * buttons are disabled and closing the window is refused.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SQLInstaller.Pages;
using SQLInstaller.Services;

namespace SQLInstaller
{
	/// <summary>
	/// The installer's window. A custom install first shows the parameters it may change; Install
	/// validates them, runs setup with progress and messages and shows the result with its reports.
	/// WasSuccess is true only when setup ended with the success code.
	/// </summary>
	public partial class InstallForm : Form
	{
		/// <summary>
		/// Shared by the parameters page, the validator and the install run; a default install uses
		/// it as constructed.
		/// </summary>
		private readonly ParameterCollection _parameters = new ParameterCollection();
		private readonly CustomParametersControl _parametersControl = new CustomParametersControl();
		private readonly InstallProgressControl _progressControl = new InstallProgressControl();
		/// <summary>
		/// The page now in panelPage; its Title, SubTitle and Message fill the header and the
		/// message line.
		/// </summary>
		private BaseInstallControl _currentControl;
		private SqlInstallProcess _process;

		public InstallForm( bool isCustomInstall )
		{
			InitializeComponent();
			buttonExit.Text = ButtonTextStates.Exit;
			buttonNext.Text = ButtonTextStates.Install;
			Logger.Info( "SQL installer started, custom install: {0}", isCustomInstall );

			if ( isCustomInstall )
			{
				// Fills the page from the collection before it is shown.
				_parametersControl.ShowParameters( _parameters );
				ShowPage( _parametersControl );
			}
			else
			{
				ShowPage( _progressControl );
			}
		}

		public bool WasSuccess { get; private set; }

		private void ShowPage( BaseInstallControl page )
		{
			// Cleared first so the panel holds only one page at a time.
			panelPage.Controls.Clear();
			page.Dock = DockStyle.Fill;
			panelPage.Controls.Add( page );
			_currentControl = page;
			ShowPageText();
		}

		private void ShowPageText()
		{
			labelTitle.Text = _currentControl.Title;
			labelSubTitle.Text = _currentControl.SubTitle;
			labelMessage.Text = _currentControl.Message;
		}

		private void buttonNext_Click( object sender, EventArgs e )
		{
			// Once the install has run, the button only closes the window.
			if ( _process == null )
			{
				StartInstall();
			}
			else
			{
				Close();
			}
		}

		private void buttonExit_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void StartInstall()
		{
			// Only the custom page holds edits to copy back; on a default install the collection
			// is used unchanged.
			if ( _currentControl == _parametersControl )
			{
				_parametersControl.ApplyParameters( _parameters );
			}

			Cursor = Cursors.WaitCursor;
			var validation = new InstallerValidator().ValidateParameter( _parameters );
			Cursor = Cursors.Default;
			if ( !validation.Success )
			{
				Logger.Warn( "Install parameters refused: {0}", validation.Summary );
				_currentControl.Message = validation.Summary;
				ShowPageText();
				MessageBox.Show( this, validation.Message, validation.Summary, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				// _process stays null, so the next click applies and validates again.
				return;
			}

			_currentControl.Message = "";
			ShowPage( _progressControl );
			// Disabled for the run so no second install can start from the button.
			buttonNext.Enabled = false;
			buttonExit.Enabled = false;

			_process = new SqlInstallProcess();
			// The callbacks run on the worker thread, so BeginInvoke queues each update on the UI
			// thread without waiting for it.
			_process.ReportProgress = ( s, stat ) => BeginInvoke( new Action( () => _progressControl.ShowProgress( stat ) ) );
			_process.MessageSender = ( s, arg ) => BeginInvoke( new Action( () => _progressControl.AddMessage( arg.Message ) ) );
			_progressControl.Start( _process.StepCount, _process.CurrentStep );
			backgroundWorkerInstall.RunWorkerAsync();
		}

		private void backgroundWorkerInstall_DoWork( object sender, DoWorkEventArgs e )
		{
			e.Result = _process.Run( _parameters );
		}

		private void backgroundWorkerInstall_RunWorkerCompleted( object sender, RunWorkerCompletedEventArgs e )
		{
			// Result is read only when Error is null, because RunWorkerCompletedEventArgs.Result
			// throws when the worker failed; a failure shows the general failure message instead.
			var result = e.Error == null ? (SqlInstallMessage)e.Result : SQL2012MessageContainer.GetGeneralFailure();
			if ( e.Error != null )
			{
				Logger.Error( "SQL Server install failed", e.Error );
			}

			WasSuccess = result.Success;
			_progressControl.ShowResult( result, _process.ExitCode );
			ShowPageText();
			buttonNext.Text = WasSuccess ? ButtonTextStates.Continue : ButtonTextStates.Exit;
			buttonNext.Enabled = true;
			// Only Next remains, labelled Continue on success and Exit otherwise; either way a
			// click closes, since _process is set.
			buttonExit.Visible = false;
		}

		private void InstallForm_FormClosing( object sender, FormClosingEventArgs e )
		{
			// Setup keeps running after the window is gone, so the window stays until it ends.
			if ( backgroundWorkerInstall.IsBusy )
			{
				e.Cancel = true;
			}
		}
	}
}
