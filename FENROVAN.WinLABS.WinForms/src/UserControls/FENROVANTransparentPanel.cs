using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Panel with no background of its own, laid over other controls to catch mouse clicks (for
    /// example over a disabled text box, which receives none) while they stay visible beneath.
    /// </summary>
    public class FENROVANTransparentPanel : Panel
    {
        public FENROVANTransparentPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        /// <summary>
        /// A transparent back colour shows only the parent's background, so the sibling controls
        /// that lie under the panel are drawn into it as well, bottom one first.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            if (Parent == null)
            {
                return;
            }

            int panelIndex = Parent.Controls.GetChildIndex(this);
            for (int i = Parent.Controls.Count - 1; i > panelIndex; i--)
            {
                var control = Parent.Controls[i];
                if (!control.Visible || control.Width <= 0 || control.Height <= 0 || !control.Bounds.IntersectsWith(Bounds))
                {
                    continue;
                }

                using (var image = new Bitmap(control.Width, control.Height))
                {
                    control.DrawToBitmap(image, new Rectangle(Point.Empty, control.Size));
                    e.Graphics.DrawImage(image, control.Left - Left, control.Top - Top);
                }
            }
        }
    }
}
