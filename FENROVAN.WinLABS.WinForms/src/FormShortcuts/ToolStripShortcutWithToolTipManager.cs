/*
 * Adds Alt+key shortcuts to image-only toolbar buttons and can show each button's key as a tooltip
 * above it. Alt with a matching key clicks the first such button; Alt with any other key toggles
 * the tooltips, and a key pressed without Alt hides them. The _shown flag and the _lastShown time
 * together decide whether the tooltips count as visible. Form focus changes, resizing, moving and
 * mouse-down also hide them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.FormShortcuts
{
  // ReSharper disable MemberCanBePrivate.Global
  public class ToolStripShortcutWithToolTipManager : IDisposable
  {
    private readonly Form _form;

    private DateTime _lastShown;

    private readonly List<ButtonInfo> _controls = new List<ButtonInfo>();
    private bool _shown;

    // ReSharper disable once FieldCanBeMadeReadOnly.Local
    private readonly int _duration = 5000;

    public ToolStripShortcutWithToolTipManager(Form frm)
    {
      _form = frm;
      frm.KeyDown += Form_KeyDown;
      frm.Enter += Form_EnterLeaveOrChanged;
      frm.Leave += Form_EnterLeaveOrChanged;
      frm.SizeChanged += Form_EnterLeaveOrChanged;
      frm.LocationChanged += Form_EnterLeaveOrChanged;
      frm.MouseDown += Form_EnterLeaveOrChanged; 
    }

    public void SubscribeToolStripButton(ToolStripButton button, Keys key)
    {
      // Each button gets its own ToolTip, and Dispose releases it later.
      var toolTip = new ToolTip();
      _controls.Add(new ButtonInfo(button, toolTip, key));
    }

    #region IDisposable Members

    public void Dispose()
    {
      foreach (var info in _controls)
      {
        info.ToolTip.Dispose();
      }
    }

    #endregion

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
      if (!e.Alt)
      {
        HideToolTips();
        return;
      }
      foreach (var info in _controls)
      {
      
        var button = info.Button;
        if (button.DisplayStyle == ToolStripItemDisplayStyle.Image && e.KeyCode == info.Key)
        {
          button.PerformClick();
          return;
        }
      }

      // Alt with an unmatched key, such as Alt pressed alone (KeyCode Menu), toggles the hints:
      // pressing it again within 5000 ms hides them, and a later press shows them again.
      if (ShowingToolTip())
      {
        HideToolTips();
      }
      else
      {
        ShowToolTips();
      }
    }

    private void Form_EnterLeaveOrChanged(object sender, EventArgs e)
    {
      if (ShowingToolTip())
      {
        HideToolTips();
      }
    }

    private void ShowToolTips()
    {
      foreach (var info in _controls)
      {
        var toolTip = info.ToolTip;
        var button = info.Button;
        if (button.Visible && button.Enabled && button.DisplayStyle == ToolStripItemDisplayStyle.Image)
        {
          var pt = button.Bounds.Location;
          // Raises the tooltip 16 pixels above the button's top-left corner within its owning
          // strip; for example, a button at (40, 2) shows its hint at (40, -14).
          pt.Y -= 16;
          // ReSharper disable RedundantStringFormatCall
          toolTip.Show(string.Format("{0}", info.Key), button.Owner, pt, _duration);
          // ReSharper restore RedundantStringFormatCall
        }
      }
      _shown = true;
      _lastShown = DateTime.Now;
    }

    private void HideToolTips()
    {
      _shown = false;
      foreach (var info in _controls)
      {
        info.ToolTip.Hide(_form);
      }
    }

    private bool ShowingToolTip()
    {
      // The hints count as showing only until the display duration has passed, so after 5000 ms a
      // toggle shows them again even though _shown was never cleared.
      var timeElapsed = (DateTime.Now - _lastShown).TotalMilliseconds;
      return _shown && (timeElapsed < _duration);
    }

    private class ButtonInfo
    {
      public readonly ToolStripButton Button;
      public readonly ToolTip ToolTip;
      public readonly Keys Key;

      public ButtonInfo(ToolStripButton button, ToolTip toolTip, Keys key)
      {
        Button = button;
        ToolTip = toolTip;
        Key = key;
      }
    }
  }
  // ReSharper restore MemberCanBePrivate.Global
}
