/*
 * Defers actions to the current SynchronizationContext so they run later on its thread, and lets a
 * caller force all still-pending actions to run at once. StartTask stores each action as an
 * unstarted Task in a shared list and posts a callback. Whichever side first removes the task
 * under the lock, the callback or WaitForAll, is the only one that runs it, so each listed task
 * runs at most once. Without a context, actions start at once on the current task scheduler
 * instead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public class PropertyChangeTaskManager
    {
        private readonly List<Task> _taskList = new List<Task>();

        public void StartTask(Action action)
        {
            var synchronizationContext = SynchronizationContext.Current;
            if (synchronizationContext == null)
            {
                //If there is no SynchronizationContext, it is most likely that we are testing with unit tests.
                //So, run any tasks using the default task scheduler.
                RunUnitTestTask(action);
                return;
            }
            var task = new Task(action);
            lock (((ICollection)_taskList).SyncRoot)
            {
                _taskList.Add(task);
            }

            synchronizationContext.Post(
                delegate
                {
                    // Skips a task that WaitForAll has already started; the list check under the
                    // lock settles any remaining race.
                    if (task.Status == TaskStatus.Created)
                    {
                        Task runnableTask = null;
                        lock (((ICollection)_taskList).SyncRoot)
                        {
                            if (_taskList.Contains(task))
                            {
                                _taskList.Remove(task);
                                runnableTask = task;
                            }
                        }
                        if (runnableTask != null)
                        {
                            runnableTask.RunSynchronously();
                        }
                    }
                }, null);
        }

        public void WaitForAll()
        {
            Task[] taskArray;
            lock (((ICollection)_taskList).SyncRoot)
            {
                // The list is copied and cleared under the lock, and the tasks run outside it;
                // tasks added by those actions wait for the next call.
                taskArray = _taskList.ToArray();
                _taskList.Clear();
            }
            foreach (var task in taskArray)
            {
                task.RunSynchronously();
            }
        }

        private static void RunUnitTestTask(Action action)
        {
            var scheduler = TaskScheduler.Current;
            Task.Factory.StartNew(action, CancellationToken.None, TaskCreationOptions.None, scheduler);
        }
    }
}
