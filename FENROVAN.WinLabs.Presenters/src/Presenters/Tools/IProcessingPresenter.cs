/*
 * Declares one method that runs work with a completion-argument callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Presenters.Tools
{
	public interface IProcessingPresenter
	{
		void Process(Action<ToolCompletedEventArg> action);
	}
}
