/*
 * Extends the person search view with an assignable handler for starting an edit and a call that
 * ensures the first record is selected.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IPersonSearchControlView : IPersonSearchView
    {
        EventHandler<IdNameEventArgs> ItemEditStarted { get; set; }

        void EnsureFirstRecordIsSelected();
    }
}
