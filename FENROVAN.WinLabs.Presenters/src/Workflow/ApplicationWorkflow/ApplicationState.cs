/*
 * Base for workflow states that talk to the state machine only through events. A state asks for
 * shared data by raising RequestDataItem, receives it through ReceiveDataItem and publishes data
 * with AddDataItem. It asks to move on by raising StateChangeRequested with a command, and each
 * raise does nothing when no handler is attached.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Logging;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Workflow.Base;

namespace FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow
{
    public abstract class ApplicationState : ITriggerState
    {
        protected IConfiguration Config { get; private set; }
        protected StateDataItem DataItem { get; set; }
        protected IMainView MainView { get; private set; }
        public ITriggerState PreviousState { get; set; }
        public virtual void OnEntry() { }
        public virtual void OnExit()
        {
        }

        private int _requestDataItemCount;

        protected ApplicationState(IConfiguration config, IMainView mainView)
        {
            Config = config;
            MainView = mainView;
        }
        public EventHandler<StateChangeArg> StateChangeRequested { get; set; }
        public EventHandler<StateDataItemArg> AddDataItem { get; set; }
        public EventHandler<StateDataItemArg> RequestDataItem { get; set; }
        public void ReceiveDataItem(StateDataItem item)
        {
            _requestDataItemCount = 0;
            DataItem = item;
        }
        public override string ToString()
        {
            return GetType().Name;
        }

        protected void RaiseAddDataItem(StateDataDefinition key, object value)
        {
            if (AddDataItem != null)
            {
                AddDataItem(this, new StateDataItemArg(key, value));
            }
        }

        protected void RaiseDataItemAdded(StateDataItem item)
        {
        }

        protected void RaiseRequestDataItem(StateDataDefinition key)
        {
            // Guards against a workflow that never answers: the count grows on each raise and
            // resets only in ReceiveDataItem, so starting from 0 the first eleven unanswered
            // requests pass and the twelfth, seeing 11, throws. With no handler the count never
            // grows.
            if (_requestDataItemCount > 10)
            {
                throw new ApplicationException("Data item not found in workflow while requesting : " + key);
            }

            if (RequestDataItem != null)
            {
                _requestDataItemCount++;
                RequestDataItem(this, new StateDataItemArg(key, null));
            }
        }

        protected void RaiseStateChangeRequest(ITransitionCommand command)
        {
            if (StateChangeRequested != null)
            {
                // The argument carries this state as Current so the receiver knows which state the
                // command came from.
                var arg = new StateChangeArg();
                arg.Current = this;
                arg.Command = command;
                StateChangeRequested(this, arg);
            }
        }
    }
}
