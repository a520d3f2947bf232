/*
 * Places DataGridViews on forms and checks two helpers: GridRowManager mapping selected cells and
 * grid rows back to the bound entities, and NextCellManager.CanEdit over combinations of
 * read-only, visible and enabled for a DataGridViewDisableButtonCell.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.UserControls.Bowler;
using FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Shell
{
    /// <summary>
    /// The grids find the entity behind a row, and Tab/Enter skips the cells that cannot be edited
    /// (a disabled membership button among them).
    /// </summary>
    public class GridManagerTests
    {
        /// <summary>
        /// Implements IEntity so the rows map to entities carrying an Id.
        /// </summary>
        private class Item : IEntity
        {
            public long Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Returns the form with the grid so the caller disposes it; with AllowUserToAddRows off,
        /// the grid has exactly one row per item.
        /// </summary>
        private static (Form, DataGridView) ShowGrid(object dataSource)
        {
            var form = new Form { ShowInTaskbar = false };
            var grid = new DataGridView { DataSource = dataSource, AllowUserToAddRows = false };
            form.Controls.Add(grid);
            form.Show();
            return (form, grid);
        }

        [Fact]
        public void GridRowManager_FindsTheSelectedEntityAndTellsWhetherRowsMatchEntities()
        {
            var items = new BindingList<Item> { new Item { Id = 1, Name = "A" }, new Item { Id = 2, Name = "B" } };
            var (form, grid) = ShowGrid(items);
            using (form)
            {
                var manager = new GridRowManager(grid);
                // With nothing selected, the manager returns null.
                grid.ClearSelection();
                Assert.Null(manager.GetFirstSelectedEntity());

                // Selecting one cell of row 1 is enough to find that row's entity, the same
                // instance as items[1].
                grid.Rows[1].Cells[0].Selected = true;
                Assert.Same(items[1], manager.GetFirstSelectedEntity());
                Assert.Equal(new long[] { 1, 2 }, manager.GetEntities().Select(e => e.Id));
                Assert.True(manager.CanAccessRows());

                // A new-row line gives the grid one row more than it has entities.
                grid.AllowUserToAddRows = true;
                Assert.False(manager.CanAccessRows());
            }
        }

        /// <summary>
        /// Only the first case, writable, visible and enabled, can be edited; each other case turns
        /// off exactly one of the three.
        /// </summary>
        [Theory]
        [InlineData(false, true, true, true)]
        [InlineData(true, true, true, false)]
        [InlineData(false, false, true, false)]
        [InlineData(false, true, false, false)]
        public void NextCellManager_CanEditOnlyWritableVisibleEnabledCells(bool readOnly, bool visible, bool enabled, bool expected)
        {
            var grid = new DataGridView { AllowUserToAddRows = false };
            // The cell template makes the added row's cell a DataGridViewDisableButtonCell, so it
            // can be cast and given Enabled.
            grid.Columns.Add(new DataGridViewButtonColumn { Name = "Membership", CellTemplate = new DataGridViewDisableButtonCell() });
            grid.Rows.Add();
            var cell = (DataGridViewDisableButtonCell) grid.Rows[0].Cells[0];
            cell.ReadOnly = readOnly;
            cell.Enabled = enabled;
            // Visibility is set on the column, since a DataGridView cell takes its Visible from
            // its column and row.
            grid.Columns[0].Visible = visible;

            Assert.Equal(expected, new NextCellManager().CanEdit(cell));
        }
    }
}
