using System.Windows.Forms;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    /// Read-only list grid: whole rows are selected, cells have no borders, and Tab or Enter leave
    /// the grid instead of moving from cell to cell.
    /// </summary>
    public class FENROVANListGrid : FENROVANGrid
    {
        public FENROVANListGrid()
        {
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            CellBorderStyle = DataGridViewCellBorderStyle.None;
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            RowTemplate.Resizable = DataGridViewTriState.False;
            SelectNextCellOnTabOrEnter = false;
        }
    }
}
