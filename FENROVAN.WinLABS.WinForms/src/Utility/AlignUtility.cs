using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Utility
{
    /// <summary>
    /// Placement of buttons along the right edge of a screen, and of windows side by side in the
    /// main window.
    /// </summary>
    public static class AlignUtility
    {
        /// <summary>Space between two buttons next to each other.</summary>
        public const int ButtonSpacing = 6;

        /// <summary>Space between the right-most button and the right edge of its container.</summary>
        public const int RightMargin = 3;

        /// <summary>
        /// The left edge that puts control just left of rightNeighbour.
        /// </summary>
        public static int GetLeft(Control control, Control rightNeighbour)
        {
            return rightNeighbour.Left - ButtonSpacing - control.Width;
        }

        /// <summary>
        /// The left edge that puts control at the right edge of a container this wide.
        /// </summary>
        public static int GetLeft(Control control, int containerWidth)
        {
            return containerWidth - RightMargin - control.Width;
        }

        /// <summary>
        /// The controls are given left to right. The visible ones are lined up, in that order,
        /// against the right edge of the last control, so hidden ones leave no gap.
        /// </summary>
        public static void AlignRightBasedOnVisibility(params Control[] controls)
        {
            if (controls == null || controls.Length == 0)
            {
                return;
            }

            int right = controls[controls.Length - 1].Right;
            foreach (var control in controls.Reverse().Where(c => c.Visible))
            {
                control.Left = right - control.Width;
                right = control.Left - ButtonSpacing;
            }
        }

        /// <summary>
        /// Puts the window on the left half of the main window's client area.
        /// </summary>
        public static void AlignWindowLeft(IBaseView view)
        {
            AlignWindow(view as Form, false);
        }

        /// <summary>
        /// Puts the window on the right half of the main window's client area.
        /// </summary>
        public static void AlignWindowRight(IBaseView view)
        {
            AlignWindow(view as Form, true);
        }

        private static void AlignWindow(Form form, bool rightHalf)
        {
            if (form == null)
            {
                return;
            }

            Rectangle area;
            var mdiClient = form.MdiParent == null ? null : form.MdiParent.Controls.OfType<MdiClient>().FirstOrDefault();
            if (mdiClient != null)
            {
                area = new Rectangle(Point.Empty, mdiClient.ClientSize);
            }
            else
            {
                area = Screen.FromControl(form).WorkingArea;
            }

            form.WindowState = FormWindowState.Normal;
            int halfWidth = area.Width / 2;
            form.SetBounds(rightHalf ? area.Left + halfWidth : area.Left, area.Top, halfWidth, area.Height);
        }
    }
}
