using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Tab control whose tab headers are hidden while the program runs, so its pages act as the
    /// steps of a wizard that the form moves through by selecting a page. The headers stay visible
    /// in the designer.
    /// </summary>
    public class WizardPages : TabControl
    {
        private const int TcmAdjustRect = 0x1328;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!DesignMode)
            {
                // One-pixel flat headers, for platforms that do not send TCM_ADJUSTRECT.
                Appearance = TabAppearance.FlatButtons;
                SizeMode = TabSizeMode.Fixed;
                ItemSize = new Size(0, 1);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // Tells the native control that the pages take the whole area, headers included.
            if (m.Msg == TcmAdjustRect && !DesignMode)
            {
                m.Result = (System.IntPtr) 1;
                return;
            }

            base.WndProc(ref m);
        }
    }
}
