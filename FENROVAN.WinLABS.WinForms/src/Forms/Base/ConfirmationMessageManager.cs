/*
 * Shows a line of text in a banner across the top of a form, then fades the banner's colour in,
 * holds it and fades it out on a background task before removing it. Each text on show is tracked
 * in a dictionary keyed by that text, which pairs the banner's handler, fader and panel. Showing
 * the same text again while its banner is on the form restarts the hold phase instead of stacking
 * a second banner. The lock guards the dictionary between the calling thread and the fade task,
 * and a task removes an entry only while its own fader is still the one registered.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLABS.WinForms.UserControls;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    public class ConfirmationMessageManager
    {
        /// <summary>
        /// Panel is set through an object initializer, so it is filled in before the entry is
        /// stored in the dictionary.
        /// </summary>
        private class MessageInfo
        {
            public readonly MessageHandler MessageHandler;
            public readonly MessageFader MessageFader;
            public FENROVANPanel Panel;

            public MessageInfo(MessageHandler messageHandler, MessageFader messageFader)
            {
                this.MessageHandler = messageHandler;
                this.MessageFader = messageFader;
            }
        }

        private readonly Form _form;
        private readonly Dictionary<string, MessageInfo> _messages = new Dictionary<string, MessageInfo>();
        private readonly object _syncObject = new object();
        /// <summary>
        /// Opaque banner colour; the fader blends from the form's back colour to this and back
        /// again.
        /// </summary>
        private System.Drawing.Color _messageBackgroundColor = System.Drawing.Color.FromArgb(255, 0, 0x33, 0x8d);
        private System.Drawing.Color _messageForeColor = System.Drawing.Color.White;

        public ConfirmationMessageManager(Form form)
        {
            _form = form;
        }

        /// <summary>
        /// Returns the handler at once, while the fade runs on a background task that closes the
        /// banner after one cycle unless a repeat restarts it; callers can also close it early
        /// through the handler.
        /// </summary>
        public MessageHandler ShowMessage(string message)
        {
            lock (_syncObject)
            {
                // A banner closed early through its handler is no longer among the form's
                // controls, so its stale entry is passed over and a fresh banner is built.
                MessageInfo existingMessageInfo;
                // This lookup shares the lock with the removal in ChangeControlColour. A repeat
                // therefore either resets the fader of a displayed banner or builds a new banner.
                if (_messages.TryGetValue(message, out existingMessageInfo) &&
                    _form.Controls.Contains(existingMessageInfo.Panel))
                {
                    // Moving back to the start of the hold gives the banner another full hold and
                    // fade-out.
                    existingMessageInfo.MessageFader.ResetToMiddle();
                    return existingMessageInfo.MessageHandler;
                }
            }

            // The entry is only registered once the task has started, so a repeat arriving before
            // then is not found and builds its own banner.
            var panel = CreatePanel(message);
            var messageHandler = new MessageHandler(_form, panel);

            _form.Controls.Add(panel);
            panel.BringToFront();

            // The task blocks its thread for the whole fade, sleeping between steps, and then
            // closes the handler, which removes the panel on the UI thread.
            Task.Factory.StartNew(() =>
                {
                    var fromColor = _messageBackgroundColor;
                    const int totalMilliseconds = 3000;
                    // Starting from the form's back colour makes the banner blend in from the form
                    // and back out to it; 3000 ms gives 42 steps of 71 ms.
                    var messageFader = new MessageFader(_form.BackColor, fromColor, panel, totalMilliseconds);

                    lock (_syncObject)
                    {
                        // Overwrites any older entry for the same text, so the older task's
                        // removal check no longer matches and leaves this entry alone.
                        _messages[message] = new MessageInfo(messageHandler, messageFader) { Panel = panel };
                    }

                    ChangeControlColour(message, messageFader);

                    messageHandler.Close();
                });

            return messageHandler;
        }

        /// <summary>
        /// Runs one full fade cycle, blocking, then checks under the lock whether the banner is
        /// finished. If a reset lands after the cycle's loop ends but before this check, the fader
        /// is alive again and the method recurses, which replays the cycle from the fade-in.
        /// </summary>
        private void ChangeControlColour(string message, MessageFader messageFader)
        {
            messageFader.ChangeControlColour();

            lock (_syncObject)
            {
                if (!messageFader.IsAlive)
                {
                    MessageInfo currentMessageInfo;
                    // Compares by reference, so only the task that owns the registered fader
                    // removes the entry.
                    if (_messages.TryGetValue(message, out currentMessageInfo) && currentMessageInfo.MessageFader == messageFader)
                        _messages.Remove(message);
                    return;
                }
            }

            ChangeControlColour(message, messageFader);
        }

        /// <summary>
        /// Builds a panel 50 pixels high, docked to the top, so the Location set here is overridden
        /// by docking. Its bold, centred label is inset 10 pixels from the left and 5 from the top,
        /// and is as wide as the panel minus 10, so its right edge meets the panel's.
        /// </summary>
        private FENROVANPanel CreatePanel(string message)
        {
            var panel = new FENROVANPanel();
            panel.Dock = DockStyle.Top;
            panel.Location = new System.Drawing.Point(0, 0);
            panel.Size = new System.Drawing.Size(_form.Width, 50);
            panel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;

            var label = new Label
                {
                    AutoSize = false,
                    TextAlign = System.Drawing.ContentAlignment.MiddleCenter,
                    Dock = DockStyle.None,
                    Left = 10,
                    Top = 5,
                    Width = panel.Width - 10,
                    ForeColor = _messageForeColor
                };
            label.Font = new System.Drawing.Font(label.Font, System.Drawing.FontStyle.Bold);
            label.Text = message;

            panel.Controls.Add(label);
            return panel;
        }
    }
}
