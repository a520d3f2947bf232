using System;

namespace SQLInstaller
{
	/// <summary>
	/// The install itself: runs setup through Installer and maps its exit code to a result. Step 1
	/// is the validated start, step 2 the running setup, step 3 the result.
	/// </summary>
	public class SqlInstallProcess : BaseProcess
	{
		public override int StepCount
		{
			get { return 3; }
		}

		/// <summary>
		/// Setup's exit code once Run has ended.
		/// </summary>
		public int ExitCode { get; private set; }

		public SqlInstallMessage Run( ParameterCollection pm )
		{
			SendMessage( string.Format( "Installing SQL Server 2012 Express as {0}", pm.ConnectionName ) );
			Report( "Running SQL Server setup" );
			try
			{
				ExitCode = Installer.Install( pm, SendMessage );
			}
			catch ( Exception ex )
			{
				Logger.Error( "SQL Server setup could not be run", ex );
				SendMessage( ex.Message );
				ExitCode = SQL2012MessageContainer.GetGeneralFailure().ExitCode;
			}

			Report( "Reading the setup result" );
			var result = SQL2012MessageContainer.GetMessage( ExitCode );
			Logger.Info( "SQL Server setup result {0} (exit code {1})", result.Result, ExitCode );
			SendMessage( result.Message );
			return result;
		}
	}
}
