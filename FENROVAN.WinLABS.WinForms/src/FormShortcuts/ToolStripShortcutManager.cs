/*
 * Turns Alt+key presses on a form into clicks on registered image-only toolbar buttons. The
 * constructor hooks the form's KeyDown, callers register each button with its key, and the handler
 * clicks the first usable match through BeginInvoke, so the click runs after the key event has
 * finished.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.FormShortcuts
{
  // ReSharper disable MemberCanBePrivate.Global
  public class ToolStripShortcutManager : IDisposable
  {
    private readonly Form _frm;

    private readonly List<ButtonInfo> _controls = new List<ButtonInfo>();

    public ToolStripShortcutManager(Form frm)
    {
      _frm = frm;
      frm.KeyDown += Form_KeyDown;
    }

    #region IDisposable Members

    public void Dispose()
    {

    }

    #endregion

    public void SubscribeToolStripButton(ToolStripButton button, Keys key)
    {
      _controls.Add(new ButtonInfo(button, key));
    }

    public bool Handles(Keys keyCode)
    {
      // Lets callers ask whether a key matches any currently usable button; unlike Form_KeyDown it
      // does not look at the Alt state.
      return _controls.Any(b => Handles(b, keyCode));
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
      if (!e.Alt)
      {
        return;
      }
      foreach (var info in _controls)
      {
      Action action = null;
        var button = info.Button;
        if (Handles(info, e.KeyCode))
        {
          // Marking the key handled and suppressing the key press keeps the Alt+key combination
          // from reaching the menu or the focused control once the click is queued.
          _frm.BeginInvoke(action ?? (action = () => button.PerformClick()));
          e.SuppressKeyPress = true;
          e.Handled = true;
          return;
        }
      }
    }

    /// <summary>
    /// A button counts only if its key matches and it is visible, enabled and drawn as an image
    /// only; for example, a button switched to ImageAndText stops reacting.
    /// </summary>
    private static bool Handles(ButtonInfo info, Keys keyCode)
    {
      return info.Key == keyCode && info.Button.Visible && info.Button.Enabled &&
             info.Button.DisplayStyle == ToolStripItemDisplayStyle.Image;
    }

    private class ButtonInfo
    {
      public readonly ToolStripButton Button;

      public readonly Keys Key;

      public ButtonInfo(ToolStripButton button, Keys key)
      {
        Button = button;
        Key = key;
      }
    }
  }
  // ReSharper restore MemberCanBePrivate.Global
}
