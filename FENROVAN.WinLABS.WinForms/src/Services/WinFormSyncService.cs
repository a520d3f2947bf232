/*
 * Runs delegates on the window thread, either blocking, queued, or as a Task, and runs work on
 * pool threads whose results come back to the window thread. Until the owner window has a live
 * handle, it marshals through the synchronization context taken at construction; after that, it
 * uses the owner's Invoke and BeginInvoke. StartBackground hands out a TaskFollowUp that the
 * caller configures. When the pool task ends, TaskFollowUp.Complete is posted to the window
 * thread, so the callbacks and error handling run there. The service must be built on the window
 * thread, because it records that thread's id and context.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.Common.WinForms.Services
{
    /// <summary>
    /// Runs work on the window thread (the thread that made the service, or the owner window's
    /// thread once it has a handle) and work in the background with follow-ups on the window thread.
    /// </summary>
    public class WinFormSyncService : IWinFormSyncService
    {
        private readonly Control _owner;
        private readonly SynchronizationContext _context;
        private readonly int _uiThreadId;

        /// <param name="owner">The main window, or null while it is being made.</param>
        public WinFormSyncService(Control owner)
        {
            _owner = owner;
            // Installing a WindowsFormsSynchronizationContext when none exists makes Send and Post
            // marshal to the constructing thread, even before any form has a handle.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }

            _context = SynchronizationContext.Current;
            // This is the fallback test for the window thread while the owner has no handle, or
            // when no owner was given.
            _uiThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        private bool OwnerReady
        {
            // A handle is needed before Invoke or BeginInvoke can be called, and a disposed
            // control can no longer take either.
            get { return _owner != null && _owner.IsHandleCreated && !_owner.IsDisposed; }
        }

        private bool OnWindowThread
        {
            get { return OwnerReady ? !_owner.InvokeRequired : Thread.CurrentThread.ManagedThreadId == _uiThreadId; }
        }

        public void SyncronizeWithWait(Action method)
        {
            if (OnWindowThread)
            {
                method();
            }
            else if (OwnerReady)
            {
                _owner.Invoke(method);
            }
            else
            {
                // Send blocks the calling thread until the delegate has run on the context's
                // thread, matching the waiting behaviour of Invoke.
                _context.Send(state => method(), null);
            }
        }

        public void SyncronizeScheduled(Action method)
        {
            if (OwnerReady)
            {
                // No window-thread check is made here, so the call is always queued, even when
                // made from the window thread itself.
                _owner.BeginInvoke(method);
            }
            else
            {
                _context.Post(state => method(), null);
            }
        }

        public Task Syncronize(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            var completion = new TaskCompletionSource<object>();
            SyncronizeScheduled(() =>
            {
                try
                {
                    method();
                    // Any exception is stored in the returned task instead of escaping on the
                    // window thread; callers see it when they await or inspect the task.
                    completion.SetResult(null);
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            });
            return completion.Task;
        }

        public ITaskFollowUp StartBackground(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            var followUp = new TaskFollowUp<object>();
            // The action is wrapped as a function returning null, so the same TaskFollowUp<object>
            // type serves both the plain and the result-returning overloads.
            var task = Task.Factory.StartNew(() => { method(); return (object) null; }, CancellationToken.None,
                taskCreationOptions, TaskScheduler.Default);
            // The continuation runs on a pool thread for every outcome, including a faulted task,
            // and only posts Complete. It does not wait for the follow-ups.
            task.ContinueWith(t => SyncronizeScheduled(() => followUp.Complete(t)), TaskScheduler.Default);
            return followUp;
        }

        public ITaskFollowUp<TResult> StartBackground<TResult>(Func<TResult> method,
            TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            var followUp = new TaskFollowUp<TResult>();
            var task = Task.Factory.StartNew(method, CancellationToken.None, taskCreationOptions, TaskScheduler.Default);
            task.ContinueWith(t => SyncronizeScheduled(() => followUp.Complete(t)), TaskScheduler.Default);
            return followUp;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// The follow-ups of one background task. The caller chains them right after starting the
        /// task, on the window thread; they run from a message the task posts to that thread, so
        /// the chain is complete by the time they run. A failure of the task or of its callback
        /// goes to the exception handler, or is thrown on the window thread when there is none.
        /// </summary>
        private class TaskFollowUp<TResult> : ITaskFollowUp, ITaskFollowUp<TResult>
        {
            private Action<TResult> _completed;
            private Action _finally;
            private Action<Exception> _exceptionHandler;

            public ITaskFollowUp WorkerCompleted(Action callBack)
            {
                // This wrapper drops the task's result, so both WorkerCompleted overloads are
                // stored in the same field.
                _completed = result => callBack();
                return this;
            }

            public ITaskFollowUpForCallback WorkerCompleted(Action<TResult> callBack)
            {
                _completed = callBack;
                return this;
            }

            public ITaskFollowUpForFinally SyncFinally(Action finallyMethod)
            {
                _finally = finallyMethod;
                return this;
            }

            public void WithExceptionHandler(Action<Exception> exceptionHandler)
            {
                _exceptionHandler = exceptionHandler;
            }

            public void Complete(Task<TResult> task)
            {
                Exception error = null;
                try
                {
                    if (task.IsFaulted)
                    {
                        // A single failure is unwrapped; for example, a task that threw one
                        // InvalidOperationException reports that exception. Two or more failures
                        // keep the whole AggregateException.
                        error = task.Exception.InnerExceptions.Count == 1 ? task.Exception.InnerException : task.Exception;
                    }
                    else if (_completed != null)
                    {
                        // Reading Result here does not block, because Complete only runs after the
                        // task has finished.
                        _completed(task.Result);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                finally
                {
                    // The finally step runs before the exception handler, even when the task
                    // faulted or the completion callback threw.
                    if (_finally != null)
                    {
                        _finally();
                    }
                }

                if (error == null)
                {
                    return;
                }

                if (_exceptionHandler != null)
                {
                    _exceptionHandler(error);
                }
                else
                {
                    // Capture keeps the original stack trace when the exception is rethrown on the
                    // window thread.
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
            }
        }
    }
}
