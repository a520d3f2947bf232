/*
 * Contracts for an install screen's three text properties and for a step-counted process that
 * raises progress and message events.
 */
using System;
namespace SQLInstaller
{
    public interface IInstallControl
    {
        string Title { get; set; }
        string SubTitle { get; set; }
        string Message { get; set; }
    }
    public interface IProcess
    {
        EventHandler<ProgressStat> ReportProgress { get; set; }
        EventHandler<MessageArg> MessageSender { get; set; }
        int CurrentStep { get; set; }
        int StepCount { get; }
    }
}
