/*
 * Closes a banner once, from any thread, by posting the removal of its panel to the form's UI
 * thread.
 */
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class MessageHandler : IConfirmationMessageHandler
    {
        private readonly Form _form;
        private readonly FENROVANPanel _panel;
        private bool _disposed;
        private readonly object _syncObject = new object();

        public MessageHandler(Form form, FENROVANPanel panel)
        {
            _form = form;
            _panel = panel;
        }

        /// <summary>
        /// The flag checked under the lock lets only the first call act, so an early close by a
        /// caller and the fade task's own close never both queue a removal. BeginInvoke returns
        /// without waiting, and if the form has no handle the panel is left in place.
        /// </summary>
        public void Close()
        {
            lock (_syncObject)
            {
                if (_disposed)
                {
                    return;
                }

                _disposed = true;
            }
            
            if (_form.IsHandleCreated)
            {
                _form.BeginInvoke(new System.Action(() =>
                {
                    _form.Controls.Remove(_panel);
                }));
            }
        }
    }
}
