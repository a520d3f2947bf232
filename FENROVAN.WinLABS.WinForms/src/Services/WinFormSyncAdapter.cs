using System;
using System.Threading.Tasks;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common.WinForms.Services;

namespace FENROVAN.WinLABS.WinForms.Services
{
    /// <summary>
    /// The sync service as the container hands it to windows and presenters (IWinFormSyncService);
    /// every call goes on to the WinFormSyncService it wraps.
    /// </summary>
    public class WinFormSyncAdapter : IWinFormSyncService
    {
        private readonly WinFormSyncService _service;

        public WinFormSyncAdapter(WinFormSyncService service)
        {
            // A null service is not caught here; it only shows as a NullReferenceException on the
            // first call.
            _service = service;
        }

        public void SyncronizeWithWait(Action method)
        {
            _service.SyncronizeWithWait(method);
        }

        public void SyncronizeScheduled(Action method)
        {
            _service.SyncronizeScheduled(method);
        }

        public Task Syncronize(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            return _service.Syncronize(method, taskCreationOptions);
        }

        public ITaskFollowUp StartBackground(Action method, TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            return _service.StartBackground(method, taskCreationOptions);
        }

        public ITaskFollowUp<TResult> StartBackground<TResult>(Func<TResult> method,
            TaskCreationOptions taskCreationOptions = TaskCreationOptions.None)
        {
            return _service.StartBackground(method, taskCreationOptions);
        }

        public void Dispose()
        {
            // This also disposes the wrapped service, ending it for anything else that holds the
            // same instance.
            _service.Dispose();
        }
    }
}
