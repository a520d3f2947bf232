/*
 * A check box column whose cells also draw a text label beside the box. The column installs the
 * cell as its template, and each cell paints the standard check box first, then draws its Text
 * after it. The Enabled flag drives both the read-only state and the gray label color.
 */
namespace FENROVAN.WinLABS.WinForms.Forms
{
	using System.Drawing;
	using System.Windows.Forms;

	public class DataGridViewCheckBoxPlusTextCell : System.Windows.Forms.DataGridViewCheckBoxCell
	{
		private bool _enabled = true;
		public bool Enabled
		{
			get { return _enabled; }
			set            {
				_enabled = value;
				// Disabling the cell also makes it read-only, so the user can't toggle it.
				this.ReadOnly = !_enabled;
			}
		}

		public string Text { get; set; }
		public Font Font { get; set; }

		protected override void Paint(Graphics graphics, Rectangle clipBounds
										, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState
										, object value, object formattedValue, string errorText
										, DataGridViewCellStyle cellStyle
										, DataGridViewAdvancedBorderStyle advancedBorderStyle
										, DataGridViewPaintParts paintParts)
		{
			base.Paint(graphics
				, clipBounds
				, cellBounds
				, rowIndex
				, elementState
				, value
				, formattedValue, errorText, cellStyle
				, advancedBorderStyle
				, paintParts);

			// The style's font is captured on first paint and kept afterwards.
			if (this.Font == null)
				this.Font = cellStyle.Font;

			//DataGridViewCheckBoxPlusText
			Color cellColor = GetColorToUse(cellStyle);
			Rectangle imgContentBounds = GetContentBounds(rowIndex);
			SizeF txtsize = graphics.MeasureString(Text, Font);
			// The text is centered vertically; for example, a cell height of 22 and a text height
			// of 15 give a Y offset of 3. It starts 2 pixels past the right edge of the check box
			// content.
			Point pos = new Point()
			{
				Y = cellBounds.Y + (int)((cellBounds.Height - txtsize.Height) / 2f)
				,
				X = cellBounds.X + imgContentBounds.Right + 2
			};
			using (SolidBrush brush = new SolidBrush(cellColor))
			{
				graphics.DrawString(this.Text
					, this.Font
					, brush
					,pos);
			}
		}

		private Color GetColorToUse(DataGridViewCellStyle cellStyle)
		{
			// A disabled cell paints gray even when it is selected.
			return (!Enabled
				? Color.Gray
				: this.Selected
					? cellStyle.SelectionForeColor
				: cellStyle.ForeColor);
		}
	}

	public class DataGridViewCheckBoxPlusTextColumn : DataGridViewCheckBoxColumn
	{
		public DataGridViewCheckBoxPlusTextColumn()
		{
			this.CellTemplate = new DataGridViewCheckBoxPlusTextCell();
		}
	}

}
