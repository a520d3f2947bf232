/*
 * Holds a grid cell's row and column index, either copied from a DataGridViewCell or set through
 * the properties.
 */
using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl
{
    public class CellLocation
    {
        public CellLocation(DataGridViewCell cell)
        {
            this.Row = cell.RowIndex;
            this.Column = cell.ColumnIndex;
        }

        public CellLocation()
        {
        }

        public int Row { get; set; }
        public int Column { get; set; }
    }
}
