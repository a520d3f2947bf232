/*
 * Event data pairing a view model object with a control name, both set at construction and
 * reassignable afterwards.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public class BindingIssueEventArgs : EventArgs
    {
        public BindingIssueEventArgs(object viewModel, string controlName)
        {
            ViewModel = viewModel;
            ControlName = controlName;
        }

        public string ControlName { get; set; }

        public object ViewModel { get; set; }
    }
}
