/*
 * Contract for running work on and off the UI thread. It offers three ways to run an action
 * synchronized and two background starts that return a fluent follow-up. The follow-up interfaces
 * narrow what can be chained: WorkerCompleted, then SyncFinally, then WithExceptionHandler, which
 * returns void and ends the chain.
 */
using System;
using System.Threading.Tasks;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IWinFormSyncService : IDisposable
    {
        void SyncronizeWithWait(Action method);
        void SyncronizeScheduled(Action method);
        /// <summary>
        /// Of the three synchronized calls, only this one returns a Task the caller can await; the
        /// other two return void.
        /// </summary>
        Task Syncronize(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None);
        ITaskFollowUp StartBackground(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None);
        ITaskFollowUp<TResult> StartBackground<TResult>(Func<TResult> method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None);
    }

    public interface ITaskFollowUp : ITaskFollowUpForCallback, ITaskFollowUpForFinally
    {
        /// <summary>
        /// Returns ITaskFollowUp, so for work without a result WorkerCompleted can be chained
        /// again.
        /// </summary>
        ITaskFollowUp WorkerCompleted(Action callBack);
    }

    public interface ITaskFollowUpForCallback : ITaskFollowUpForFinally
    {
        ITaskFollowUpForFinally SyncFinally(Action finallyMethod);
    }

    public interface ITaskFollowUpForFinally
    {
        void WithExceptionHandler(Action<Exception> exceptionHandler);
    }

    /// <summary>
    /// Covariant in TResult, so a follow-up for a derived result type can be used as one for its
    /// base type.
    /// </summary>
    public interface ITaskFollowUp<out TResult> : ITaskFollowUpForCallback, ITaskFollowUpForFinally
    {
        /// <summary>
        /// Returns the narrower callback interface, so after this only SyncFinally or
        /// WithExceptionHandler remain.
        /// </summary>
        ITaskFollowUpForCallback WorkerCompleted(Action<TResult> callBack);
    }
}
