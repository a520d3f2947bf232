using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.Forms.Base
{
    /// <summary>
    /// Mends two faults of scrolling forms. A form made large enough for all its controls can keep
    /// a scroll offset, leaving the controls shifted up or left with no scroll bar to bring them
    /// back; and a form that paints everything itself (UserPaint) leaves parts of the old picture
    /// behind when it scrolls.
    /// </summary>
    public class AutoScrollFixer
    {
        private readonly ScrollableControl _control;

        public AutoScrollFixer(ScrollableControl control)
        {
            _control = control;
        }

        /// <summary>
        /// Called after a resize: when the content fits the visible area in a direction, the offset
        /// in that direction goes back to zero.
        /// </summary>
        public void ResetFormScrollbarIfNeeded()
        {
            if (!_control.AutoScroll)
            {
                return;
            }

            var position = _control.AutoScrollPosition;
            if (position == Point.Empty)
            {
                return;
            }

            var content = _control.DisplayRectangle.Size;
            var visible = _control.ClientSize;
            int x = content.Width <= visible.Width ? 0 : -position.X;
            int y = content.Height <= visible.Height ? 0 : -position.Y;
            if (x != -position.X || y != -position.Y)
            {
                _control.AutoScrollPosition = new Point(x, y);
            }
        }

        /// <summary>
        /// Called after a scroll: the whole form, children included, is painted again.
        /// </summary>
        public void AfterScroll()
        {
            _control.Invalidate(true);
        }
    }
}
