using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    public class ProcessingFormBase : Form
    {
        readonly BackgroundWorker _backgroundWorker1;
        ToolCompletedEventArg _arg;
        bool _canClose;

        public event Action Process
        {
            add { ProcessArg += a => value(); }
            remove { ProcessArg -= a => value(); }
        }

        public event Action<ToolCompletedEventArg> ProcessArg;

        [Obsolete("Used for the designer only")]
        public ProcessingFormBase() : this(false)
        {
            
        }

        public ProcessingFormBase(bool load)
        {
            // Without load, no worker is created and OnShown starts nothing.
            if (!load)
            {
                return;
            }
            _backgroundWorker1 = new BackgroundWorker();
            _backgroundWorker1.DoWork += backgroundWorker1_DoWork;
            _backgroundWorker1.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;
        }

        protected override void OnShown(EventArgs e)
        {
            if (_backgroundWorker1 != null)
            {
                _backgroundWorker1.RunWorkerAsync();
            }
            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            if (!_canClose)
            {
                // The user cannot close the window until the background work has completed.
                e.Cancel = true;
                return;
            }
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The window is hidden first so the result message appears without the window behind
            // it.
            Hide();
            if (_arg != null)
            {
                ShowCompleted(_arg);
            }
            base.OnClosed(e);
        }


        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // This runs on the worker thread, so handlers must use ShowWarning or ShowInformation
            // to reach the UI.
            var handler = ProcessArg;
            ToolCompletedEventArg a = new ToolCompletedEventArg();
            // The argument is stored before the handlers run, so the completed handler finds it
            // even when a handler throws.
            _arg = a;
            if (handler != null)
            {
                handler(a);
            }
        }

        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // This must be set before Close, or OnClosing would cancel that close as well.
                _canClose = true;
                if (string.IsNullOrEmpty(_arg.Title))
                {
                    // With no title from the tool, the window caption is used.
                    _arg.Title = Text;
                }
                if (e.Error != null)
                {
                    // Handed to the thread exception handler rather than thrown: Mono drops an
                    // exception thrown from this posted callback, Windows would route it there.
                    Application.OnThreadException(new Exception("Error processing", e.Error));
                }
            }
            finally
            {
                // Close runs in finally so the window closes even when the work failed.
                Close();
            }
           
        }

        /// <summary>
        /// Sometimes progress logic needs to show an error or warning they need a thread save way to trigger a warning
        /// </summary>
        public void ShowWarning(string message, string title)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the worker until the user dismisses the message box, so the work
                // pauses while it is open.
                Invoke(new Action(() => ShowWarning(message, title)));
                return;
            }

            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Sometimes progress logic needs to show an error or warning they need a thread save way to trigger a warning
        /// </summary>
        public void ShowInformation(string message, string title)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => ShowInformation(message, title)));
                return;
            }

            MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        static void ShowCompleted(ToolCompletedEventArg e)
        {
            // An empty or whitespace message means there is no result to show.
            if (string.IsNullOrWhiteSpace(e.Message))
            {
                return;
            }

            if (e.IsWarning)
            {
                MessageBox.Show(e.Message, e.Title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                MessageBox.Show(e.Message, e.Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
