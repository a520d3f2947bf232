using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls.Bowler
{
    /// <summary>
    /// Grid button cell that can be disabled: a disabled cell is drawn greyed out, and the grid's
    /// code checks Enabled before acting on a click.
    /// </summary>
    public class DataGridViewDisableButtonCell : DataGridViewButtonCell
    {
        public DataGridViewDisableButtonCell()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        /// <summary>
        /// The grid makes each row's cell by cloning the column's template, so Enabled is copied.
        /// </summary>
        public override object Clone()
        {
            // base.Clone does not know about Enabled, so without this copy every clone would come
            // back enabled.
            var cell = (DataGridViewDisableButtonCell) base.Clone();
            cell.Enabled = Enabled;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Enabled cells are painted wholly by the base class; only disabled cells take the
            // path below.
            if (Enabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (var background = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(background, cellBounds);
                }
            }

            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            var borders = BorderWidths(advancedBorderStyle);
            // The button sits inside the borders with a one-pixel margin: a 100x22 cell with
            // 1-pixel borders gives 96x18.
            var buttonArea = new Rectangle(cellBounds.X + borders.Left + 1, cellBounds.Y + borders.Top + 1,
                cellBounds.Width - borders.Left - borders.Right - 2, cellBounds.Height - borders.Top - borders.Bottom - 2);
            // Very small cells give zero or negative sizes; only the background and border are
            // drawn then.
            if (buttonArea.Width <= 0 || buttonArea.Height <= 0)
            {
                return;
            }

            ControlPaint.DrawButton(graphics, buttonArea, ButtonState.Inactive);
            // A formatted value that is not a string gives no caption.
            var text = formattedValue as string;
            if (!string.IsNullOrEmpty(text))
            {
                TextRenderer.DrawText(graphics, text, cellStyle.Font, buttonArea, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
