/*
 * Keeps a set of open report views tied to a wizard view. After Initialize, each activation of the
 * wizard calls Activate on every report that is still open, and closing a report drops it from the
 * list. When the last report closes, the wizard's Activated handler is removed and the callback
 * runs once.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLabs.Presenters.Presenters
{
    public class ReportFocusService
    {
        private readonly List<IBaseView> _reports;
        private readonly ICreateNewTransmittalWizardView _view;
        private readonly Action _callback;

        /// <summary>
        /// The caller's list is held by reference and shrinks as reports close. If it is empty at
        /// Initialize, the callback never runs.
        /// </summary>
        public ReportFocusService(List<IBaseView> reports, ICreateNewTransmittalWizardView view, Action callback)
        {
            _reports = reports;
            _view = view;
            _callback = callback;
        }

        public void Initialize()
        {
            _view.Activated += view_Activated;
            foreach (IBaseView reportView in _reports)
            {
                reportView.Closed += reportView_Closed;
            }
        }

        private void view_Activated(object sender, EventArgs e)
        {
            if (_reports.Count == 0) return;
            foreach (IBaseView reportView in _reports)
            {
                reportView.Activate();
            }
        }
        private void reportView_Closed(object sender, EventArgs e)
        {
            var view = (IBaseView)sender;
            view.Closed -= reportView_Closed;
            _reports.Remove(view);
            if(_reports.Count == 0 )
            {
                _view.Activated -= view_Activated;
                _callback();
            }
        }
    }
}
