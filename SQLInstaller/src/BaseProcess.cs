/*
 * Base for installer processes that raise progress and message events; CurrentStep starts at 1,
 * and each Report call moves it forward, capped at StepCount.
 */
using System;

namespace SQLInstaller
{
	public abstract class BaseProcess : IProcess
	{
		protected BaseProcess()
		{
			CurrentStep = 1;
		}

		public abstract int StepCount { get; }

		protected void SendMessage( string message )
		{
			if ( !string.IsNullOrEmpty( message ) && MessageSender != null )
			{
				var messageArg = new MessageArg();
				messageArg.Message = message;
				MessageSender( this, messageArg );
			}
		}

		protected void Report( string operation )
		{
			if ( ReportProgress != null )
			{
				// The step only advances while a ReportProgress handler is set; with StepCount 3,
				// three reports give steps 2, 3 and 3.
				if ( CurrentStep < StepCount )
					CurrentStep++;

				var progressStat = new ProgressStat();
				progressStat.Operation = operation;
				progressStat.Step = CurrentStep;
				ReportProgress( this, progressStat );
			}
		}

		public EventHandler<ProgressStat> ReportProgress { get; set; }
		public EventHandler<MessageArg> MessageSender { get; set; }
		public int CurrentStep { get; set; }
	}

}
