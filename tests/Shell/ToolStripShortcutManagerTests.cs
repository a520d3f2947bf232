/*
 * Subscribes a ToolStripButton to Alt+N through ToolStripShortcutManager and presses keys on the
 * shown form, checking both what Handles reports and how many clicks follow.
 */
using System.Reflection;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.FormShortcuts;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Shell
{
    /// <summary>
    /// Alt+key presses a tool strip button of the active window (PersonSearch: Alt+N is New), but
    /// only while the button is shown, enabled and drawn as a picture.
    /// </summary>
    public class ToolStripShortcutManagerTests
    {
        /// <summary>
        /// OnKeyDown is protected, so reflection calls it on the form to raise KeyDown as a key
        /// press would, without sending input to the window.
        /// </summary>
        private static void PressKey(Form form, Keys keys)
        {
            var onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            onKeyDown.Invoke(form, new object[] { new KeyEventArgs(keys) });
            // The click is posted to the message loop.
            Application.DoEvents();
        }

        /// <summary>
        /// Alt+N clicks; plain N, Alt with another letter, a hidden button, a disabled button and
        /// an image-and-text button do not.
        /// </summary>
        [Theory]
        [InlineData(Keys.Alt | Keys.N, true, true, ToolStripItemDisplayStyle.Image, true)]
        [InlineData(Keys.N, true, true, ToolStripItemDisplayStyle.Image, false)]
        [InlineData(Keys.Alt | Keys.G, true, true, ToolStripItemDisplayStyle.Image, false)]
        [InlineData(Keys.Alt | Keys.N, false, true, ToolStripItemDisplayStyle.Image, false)]
        [InlineData(Keys.Alt | Keys.N, true, false, ToolStripItemDisplayStyle.Image, false)]
        [InlineData(Keys.Alt | Keys.N, true, true, ToolStripItemDisplayStyle.ImageAndText, false)]
        public void AltKey_ClicksOnlyAShownEnabledPictureButton(Keys keys, bool visible, bool enabled,
            ToolStripItemDisplayStyle style, bool expectClick)
        {
            using (var form = new Form { ShowInTaskbar = false })
            {
                var strip = new ToolStrip();
                var button = new ToolStripButton("New") { DisplayStyle = style, Enabled = enabled, Visible = visible };
                strip.Items.Add(button);
                form.Controls.Add(strip);
                var clicks = 0;
                button.Click += (s, e) => clicks++;
                var manager = new ToolStripShortcutManager(form);
                // The button is registered with Keys.N alone, yet plain N in the second case gives
                // no click: the manager acts on the key with Alt.
                manager.SubscribeToolStripButton(button, Keys.N);
                // The form is shown so the button's Visible reports what was set; an item whose
                // strip is not shown reads as hidden.
                form.Show();

                // Handles is asked with the bare key and must be true only for a shown, enabled,
                // image-only button, whatever key is pressed afterwards.
                Assert.Equal(visible && enabled && style == ToolStripItemDisplayStyle.Image, manager.Handles(Keys.N));
                PressKey(form, keys);

                Assert.Equal(expectClick ? 1 : 0, clicks);
            }
        }
    }
}
