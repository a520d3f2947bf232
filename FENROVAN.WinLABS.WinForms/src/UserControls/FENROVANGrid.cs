using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.WinForms;
using FENROVAN.WinLABS.WinForms.UserControls.FenrovanGridControl;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.Data;

using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    /// <summary>
    ///     <para>
    ///         This class is a base class for FENROVAN Grids in the application.  All deflaut configuration for the Windows Forms DataGridView control is
    ///         set in the constructor and for those items where this class is inherited from, the default configuration defined in this class is
    ///         overridden.  The following is a listing of all of the deaflaut configuration set within the constructor of INIT of the control.
    ///     </para>
    ///     <para>
    ///         This class contains support for selecting, storing, anyd reselecting rows after data reloads.  Following is a listing of the behaviors
    ///         that have been defined in this class when row selection occurs.
    ///     </para>
    ///     <para>
    ///         - If the hide selection property is set to true then selection does not occur in this grid.  The first time the form is shown to the
    ///         user only.  This is set though default scrolling in the grid might occur based on the location of the last selected cell id in the
    ///         grid.
    ///     </para>
    ///     <para>
    ///         - When data is loaded the last selected cell id is stored.  The user must click a row to cause this value to be stored.  When data
    ///         is reloaded the closest row to the row where the cell id was stored is selected and scrolled into view.
    ///     </para>
    ///     <para>
    ///         All flags besides 'Handle Selection' must be set in the subclass prior to the 'InitLayout' method or the on paint method of the grid.
    ///         Any modificaiton of the 'Handle Selection' flag can occur any time prior to data being set.
    ///     </para>
    ///     <para>
    ///         Following is a listing of flags that affect selection within the grid:
    ///     </para>
    ///     <para>
    ///         * 'Handle Selection' - If this flag is set to false then all selection within this grid is ignored.  All reference selection code in
    ///         this class is wrapped by an if statement for this flag.  If this flag is set to false then the subclass controling the flag must
    ///         handle all selection and properly write code for data reloading to handle selecting any items that should be selected if data is
    ///         reloaded.
    ///     </para>
    ///     <para>
    ///         * 'Select First Row on Load' - If this flag is set to true, in all cases where the grid loads without a selection, the first row will
    ///         be selected
    ///     </para>
    ///     <para>
    ///         * 'Hide Selection' - If this flag is set to true then no items within the grid will be selected.
    ///     </para>
    ///     <para>
    ///         * 'Raise Cell Click On Columns' - If this flag is set to true any cell click events where the user clicks on one of the columns are
    ///         raised, these events include: Cell Click, Cell Content Click, Cell Content Double Click, Cell Double Click, Cell Mouse Double Click.
    ///         If this value is false these events are not raised.
    ///     </para>
    /// </summary>
    public class FENROVANGrid : DataGridView
    {
        #region Fields

        private bool _doNotTryForSuspendedOrDeceased;
        private bool _justBinded;
        private int _lastRowIndex = -1;
        private bool _movingWithKeyboard;
        private bool _disposed;
        private HashSet<int> _hashRows = new HashSet<int>();

        private readonly DataErrorManager _dataErrorManager;
        private readonly GridRowManager _gridRowManager;
        private readonly GridSelectionManager _gridSelectionManager;

        #endregion

        public FENROVANGrid()
        {
            _gridRowManager = new GridRowManager(this);
            _gridSelectionManager = new GridSelectionManager(this, _gridRowManager);
            _dataErrorManager = new DataErrorManager();

            IsDoubleBuffered = true;

            //Layout
            BackgroundColor = Color.White;
            RowHeadersVisible = false;

            //Behavior
            ShowCellErrors = false;
            ShowCellToolTips = false;
            ShowEditingIcon = false;
            ShowRowErrors = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AlternatingRowsDefaultCellStyle.BackColor = Color.WhiteSmoke;

            //Set to false for all the 3.0 release.  Controls to do add and delete are not available to the end users in the front end yet.
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            MultiSelect = false;

            //Default setting for read only is True for non-edit grids
            ReadOnly = true;

            //Default settings for FENROVANGrid
            SetFillToAllColumns = true;
            SelectFirstRowOnLoad = true;
            HandleSelection = true;
            HideSelection = false;
            RaiseCellClickOnColumns = false;
            ClearSelectionOnNullEntity = true;
            GridSupportsIdSearch = true;
            SelectNextCellOnTabOrEnter = true;
        }

        /// <summary>
        /// NOTE: Only works for direct keypress events, not when "Enter" is pressed from dialog key processing (tab order).
        /// </summary>
        public KeyEventHandler EnterKeyPressed { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDoubleBuffered
        {
            get
            {
                return DoubleBuffered;
            }
            set
            {
                DoubleBuffered = value;
            }
        }

        /// <summary>
        /// Cell Tab should NOT work this way, it should go down and not be dependent on the moments when we get enter key events and do not get the focus from tab in grids.
        /// </summary>
        [DefaultValue(true)]
        public bool SelectNextCellOnTabOrEnter { get; set; }

        [DefaultValue(true)]
        [Description("Should the grid support selection based on the ID of the entities (Doesn't work with duplicates)")]
        public bool GridSupportsIdSearch { get; set; }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsInitialized { get; private set; }

        [DefaultValue(true)]
        [Description("Set to false in order to be able to set custom column AutoSizeModes")]
        public bool SetFillToAllColumns { get; set; }

        [DefaultValue(true)]
        [Description("Selects the first row when the data is loaded")]
        public bool SelectFirstRowOnLoad { get; set; }

        [DefaultValue(true)]
        [Description("Handle Selection, see FENROVANGrid Summary for more information ")]
        public bool HandleSelection { get; set; }

        [Description("Prevents any selection")]
        [DefaultValue(false)]
        public bool HideSelection { get; set; }

        [DefaultValue(false)]
        [Description("If true, click a column would raise the cell click or double click events with row -1")]
        public bool RaiseCellClickOnColumns { get; set; }

        [DefaultValue(true)]
        [Description("With this true, the selection would get cleared when a null entity is assigned.")]
        public bool ClearSelectionOnNullEntity { get; set; }

        [DefaultValue(false)]
        [Description("Checks checkmark cells by clicking cell, not just by clicking the checkbox.")]
        public bool CheckByClickingCell { get; set; }

        /// <summary>
        /// When set to true, reference changes of actual data source items are not verified via event handling
        /// The DataGridView will still refresh based on list changed event.
        /// </summary>
        [DefaultValue(false)]
        public bool DisableChangeVerification { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IEntity SelectedRowItem
        {
            get
            {
                if (!_gridRowManager.CanAccessRows())
                {
                    return null;
                }

                IEntity entity = _gridRowManager.GetFirstSelectedEntity();

                return entity;
            }

            set
            {
                if (HideSelection)
                {
                    // HideSelection turns every assignment into a clear.
                    value = null;
                }

                if (value == null)
                {
                    // A null assignment leaves the current selection in place when
                    // ClearSelectionOnNullEntity is false.
                    if (SelectedRows.Count > 0 && ClearSelectionOnNullEntity)
                    {
                        ClearSelection();
                    }

                    return;
                }

                if (!_gridRowManager.CanAccessRows())
                {
                    return;
                }

                SelectRow(value);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [AttributeProvider(typeof(IListSource))]
        public List<IEntity> SelectedRowItems
        {
            get
            {
                var selectedRowItems = new List<IEntity>();

                foreach (DataGridViewRow row in SelectedRows)
                {
                    var entity = row.DataBoundItem as IEntity;
                    if (entity != null)
                    {
                        selectedRowItems.Add(entity);
                    }
                }

                return selectedRowItems;
            }

            set
            {
                if (HideSelection)
                {
                    value = null;
                }

                // An empty list is treated the same as null.
                if (value == null || value.Count == 0)
                {
                    if (ClearSelectionOnNullEntity)
                    {
                        ClearSelection();
                    }

                    return;
                }

                if (!_gridRowManager.CanAccessRows())
                {
                    return;
                }

                // Each entity goes through SelectRow. With MultiSelect false, which is the
                // default, only the last match stays selected.
                foreach (IEntity entity in value)
                {
                    SelectRow(entity);
                }
            }
        }

        /// <summary>
        /// Deceased and suspended rows keep their red text even while selected.
        /// </summary>
        public virtual void SetDeceasedFormatting(DataGridViewRow row)
        {
            row.DefaultCellStyle.ForeColor = Color.Red;
            row.DefaultCellStyle.SelectionForeColor = Color.Red;
        }

        public virtual void SetNormalFormatting(DataGridViewRow row)
        {
            row.DefaultCellStyle.ForeColor = SystemColors.WindowText;
            row.DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // Data errors are ignored until services are scanned, which covers design time.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            try
            {
                // Only errors that are new to the manager reach the base handler, so repeated
                // errors from the same cause raise one dialog or event.
                if (!_dataErrorManager.IsNewError(e))
                {
                    return;
                }

                base.OnDataError(displayErrorDialogIfNoHandler, e);
            }
            finally
            {
                // The manager is updated in the finally block, even when the error was skipped or
                // a handler threw.
                _dataErrorManager.Update(e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            _disposed = true;
            base.Dispose(disposing);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            // Row indexes from the previous data set no longer match the same items, so the
            // formatting cache is cleared before rows are painted again.
            _hashRows = new HashSet<int>();

            base.OnDataBindingComplete(e);

            // Binding can complete while the control is being disposed. Selection and verification
            // are skipped then.
            if (_disposed)
            {
                return;
            }

            // An ItemChanged binding only refreshes one item, so selection and verification are
            // left untouched to avoid jumping away from the user's row.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                return;
            }

            /// NOTE:
            /// Grid searches are filling the grid with data even if the grid is not painted or initiated.  Most of the logic of the grid is triggered
            /// from on cell paint, the flag above prevents the grid from doing any operations including selection or invalidation even when data is set
            /// externally.  Meaning, some fields like bed status will not be loaded up until the paint method is called.
            if (!IsInitialized)
            {
                // The work after this point waits for the first paint.
                return;
            }

            if (SelectFirstRowOnLoad && e.ListChangedType == ListChangedType.Reset)
            {
                bool wasSelectionToFirstRow = _gridSelectionManager.SelectFirstRowIfNoSelection();
                if (wasSelectionToFirstRow == false)
                {
                    // When the first row was not selected here, the next OnSelectionChanged
                    // consumes this flag and skips one reselect. This keeps the selection the
                    // binding produced instead of overwriting it with the stored cell.
                    _justBinded = true;
                }
            }
            else
            {
                // Non-Reset bindings, and grids with SelectFirstRowOnLoad off, likewise skip the
                // next reselect.
                _justBinded = true;
            }

            if (e.ListChangedType == ListChangedType.Reset)
            {
                // Verification runs only on a full Reset, after the first-row selection above, so
                // it sees the new list and any selection just made.
                _gridSelectionManager.VerifyGridData();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The first paint marks the grid ready. Binding and selection work before this point
            // is skipped in OnDataBindingComplete and OnSelectionChanged, so the deferred
            // first-row selection and selection change are replayed here.
            if (!IsInitialized)
            {
                // IsInitialized is set before the calls below, because OnSelectionChanged returns
                // early while it is false.
                IsInitialized = true;

                if (SelectFirstRowOnLoad)
                {
                    _gridSelectionManager.SelectFirstRowIfNoSelection();
                }

                // This is raised by hand because selection made before initialization was
                // swallowed by OnSelectionChanged.
                OnSelectionChanged(e);

                // Mono writes a null selection as DBNull, which the view model's entity property
                // rejects; a null source value writes it as null, as Windows does.
                foreach (Binding binding in DataBindings)
                {
                    binding.DataSourceNullValue = null;
                }

                ControlUtility.WriteDataBindings(this);
            }

            base.OnPaint(e);
        }

        protected override void InitLayout()
        {
            base.InitLayout();

            // In the designer, or before services are scanned, the column layout is left as it is.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            if (SetFillToAllColumns)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (column.Visible)
                    {
                        column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                }

                // The handler is attached once per InitLayout and keeps the last visible column on
                // Fill as columns are added. Subclasses that need custom AutoSizeModes must turn
                // SetFillToAllColumns off before this runs.
                ColumnAdded += (sender, args) =>
                {
                    DataGridViewColumn lastColumn = Columns.GetLastColumn(DataGridViewElementStates.Visible, DataGridViewElementStates.None);
                    if (lastColumn != null)
                    {
                        lastColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                };
            }
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            if (HandleSelection)
            {
                _gridSelectionManager.StoreDisplayRow();
            }

            base.OnScroll(e);
        }

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1. They are dropped unless RaiseCellClickOnColumns is
            // set.
            if (!RaiseCellClickOnColumns && e.RowIndex <= -1)
            {
                return;
            }

            // Clicking anywhere in a checkbox cell toggles the value, and null counts as
            // unchecked.
            if (CheckByClickingCell && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                var column = Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
                if (column != null)
                {
                    DataGridViewRow row = Rows[e.RowIndex];
                    var checkBoxCell = row.Cells[column.Index] as DataGridViewCheckBoxCell;
                    //Dirty but currently works
                    if (checkBoxCell != null && !checkBoxCell.ReadOnly)
                    {
                        var value = checkBoxCell.Value as bool?;
                        checkBoxCell.Value = !(value.GetValueOrDefault());
                    }
                }
            }

            base.OnCellClick(e);
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            if (!RaiseCellClickOnColumns && e.RowIndex <= -1)
            {
                return;
            }

            if (CheckByClickingCell && e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                var column = Columns[e.ColumnIndex] as DataGridViewCheckBoxColumn;
                if (column != null)
                {
                    // The content click is suppressed for checkbox columns, because OnCellClick
                    // already toggled the value and letting it through would toggle it back.
                    return;
                }
            }

            base.OnCellContentClick(e);
        }

        protected override void OnCellContentDoubleClick(DataGridViewCellEventArgs e)
        {
            if (!RaiseCellClickOnColumns && e.RowIndex <= -1)
            {
                return;
            }

            base.OnCellContentDoubleClick(e);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            if (!RaiseCellClickOnColumns && e.RowIndex <= -1)
            {
                return;
            }

            base.OnCellDoubleClick(e);
        }

        protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e)
        {
            if (!RaiseCellClickOnColumns && e.RowIndex <= -1)
            {
                return;
            }

            base.OnCellMouseDoubleClick(e);
        }

        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            // RowLeave is raised only when the row index differs from the last one reported, so
            // repeated leaves of the same row are dropped.
            if (e.RowIndex == _lastRowIndex)
            {
                return;
            }

            _lastRowIndex = e.RowIndex;
            base.OnRowLeave(e);
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            if (!IsInitialized)
            {
                return;
            }

            // With HideSelection set, any selection is cleared as soon as it appears. The cleared
            // selection raises this event again, but there is nothing left to clear.
            if (HideSelection)
            {
                if (SelectionMode == DataGridViewSelectionMode.FullRowSelect && SelectedRows.Count > 0)
                {
                    ClearSelection();
                }
                else if (SelectionMode == DataGridViewSelectionMode.CellSelect && SelectedCells.Count > 0)
                {
                    ClearSelection();
                }

                return;
            }

            base.OnSelectionChanged(e);

            if (_disposed)
            {
                return;
            }

            ReselectAndScroll();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // When a handler is attached, Enter goes only to it. An unhandled Enter falls through
            // to the base class and does not move to the next cell.
            if (EnterKeyPressed != null && keyData == Keys.Return)
            {
                // check for EnterKeyPressed so we don't move the focus twice (issue with the generic code below)
                var e = new KeyEventArgs(keyData);
                EnterKeyPressed(this, e);
                if (e.Handled)
                {
                    return true; // Just handled the Enter Key press. Prevent moving focus.
                }
            }
            else if (keyData == Keys.Tab || keyData == Keys.Return)
            {
                // Tab and Enter are consumed only when a next cell was selected. At the end of the
                // grid SelectNextCell moves focus itself and returns false, so the base class also
                // processes the key.
                if (SelectNextCellOnTabOrEnter)   return SelectNextCell();
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return base.ProcessDataGridViewKey(e);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (_doNotTryForSuspendedOrDeceased || e.RowIndex < 0)
                {
                    return;
                }

                //Don't attempt to format deceased or suspended if already set
                if (_hashRows.Contains(e.RowIndex))
                {
                    // Formatting is decided once per row index until the next data binding
                    // completes, because OnCellFormatting fires for every cell on every paint. For
                    // example, a 5-column row is checked on its first cell and the other 4 calls
                    // return here.
                    return;
                }

                // The index is recorded before the row is inspected, so a row whose bound item
                // throws or is not IDeceaseOrSuspendable is not checked again on later paints.
                _hashRows.Add(e.RowIndex);
                DataGridViewRow row = Rows[e.RowIndex];

                var deceasedOrSuspendable = row.DataBoundItem as IDeceaseOrSuspendable;
                if (deceasedOrSuspendable != null)
                {
                    bool isDeceased = deceasedOrSuspendable.IsDeceased;
                    bool isSuspended = deceasedOrSuspendable.IsSuspended;

                    if (isDeceased || isSuspended)
                    {
                        SetDeceasedFormatting(row);
                    }
                    else
                    {
                        SetNormalFormatting(row);
                    }
                }
                else
                {
                    // The first row whose bound item does not implement IDeceaseOrSuspendable
                    // switches the check off for the lifetime of this grid. This flag is never
                    // reset, not even on a later binding, so a grid that starts with a different
                    // item type never gets red formatting.
                    _doNotTryForSuspendedOrDeceased = true;
                }
            }
            finally
            {
                // The base handler always runs, even on the early returns above, so subscribers to
                // CellFormatting still see every cell.
                base.OnCellFormatting(e);
            }
        }

        public void SelectCellAsync(CellLocation cellLocation)
        {
            // The selection is posted to the message loop, so it runs after the current event or
            // binding has finished.
            BeginInvoke((Action)(() => SelectCell(cellLocation)));
        }

        public bool SelectCell(CellLocation cellLocation)
        {
            // Only the upper bounds are checked. Callers must pass a location that is not
            // negative.
            if (Rows.Count <= cellLocation.Row)
            {
                return false;
            }

            if (Columns.Count <= cellLocation.Column)
            {
                return false;
            }

            SetSelectedCellCore(cellLocation.Column, cellLocation.Row, true);

            return true;
        }

        public void SetReadOnlyColumns(params string[] columnNames)
        {
            // The grid-level ReadOnly flag is switched off first, so the column flags decide.
            // Names are compared without regard to case.
            ReadOnly = false;
            if (columnNames != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (columnNames.Any(x => x.ToLower() == column.Name.ToLower()))
                    {
                        column.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Names are compared without regard to case. Each matching column gets a new bold copy of
        /// the grid font.
        /// </summary>
        public void SetColumnsBold(params string[] columnNames)
        {
            if (columnNames != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (columnNames.Any(x => x.ToLower() == column.Name.ToLower()))
                    {
                        column.DefaultCellStyle.Font = new System.Drawing.Font(column.DataGridView.Font, FontStyle.Bold);
                    }
                }
            }
        }

        /// <summary>
        /// This is an allow list: every listed column becomes editable and every other column
        /// becomes read-only. A null array only switches off grid-level ReadOnly.
        /// </summary>
        public void SetEditableColumns(params string[] columnNames)
        {
            ReadOnly = false;
            if (columnNames != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    if (columnNames.Any(x => x.ToLower() == column.Name.ToLower()))
                    {
                        column.ReadOnly = false;
                    }
                    else
                    {
                        column.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the params overload, this one does not check for a null list.
        /// </summary>
        public void SetReadOnlyColumns(List<string> columnNames)
        {
            ReadOnly = false;
            foreach (DataGridViewColumn column in Columns)
            {
                if (columnNames.Any(x => x.ToLower() == column.Name.ToLower()))
                {
                    column.ReadOnly = true;
                }
            }
        }

        public void RestoreSelection()
        {
            CellLocation lastCellLocation = _gridSelectionManager.GetLastSelectedCellLocation();

            // A stored location beyond the reloaded data is dropped instead of clamped.
            if (Rows.Count <= lastCellLocation.Row)
            {
                return;
            }

            if (Columns.Count <= lastCellLocation.Column)
            {
                return;
            }

            DataGridViewCell cell = Rows[lastCellLocation.Row].Cells[lastCellLocation.Column];

            SelectCell(cell);

            _gridSelectionManager.RestoreScrollPosition();
        }

        /// <summary>
        /// Returns true if a cell could be selected and false if not
        /// </summary>
        /// <returns></returns>
        public bool SelectPreviousCell()
        {
            // try to select next cell in this control
            DataGridViewCell cell = FindPreviousCellToSelect();
            if (cell != null)
            {
                return SelectCellWithoutRaisingKeyboardChanges(cell);
            }

            // none were found so move the focus to the next control
            if (IsCurrentCellInEditMode)
            {
                // An edit that fails validation keeps focus in the grid.
                if (EndEdit() == false)
                {
                    return false;
                }
            }

            // With no earlier editable cell, focus goes back to the previous control in tab order,
            // including nested controls, and wrapping around.
            Parent.SelectNextControl(this, false, true, true, true);
            return false;
        }

        /// <summary>
        /// Returns true if a cell could be selected and false if not
        /// </summary>
        /// <returns></returns>
        public bool SelectNextCell()
        {
            // try to select next cell in this control
            DataGridViewCell cell = FindNextCellToSelect();
            if (cell != null)
            {
                return SelectCellWithoutRaisingKeyboardChanges(cell);
            }

            // none were found so move the focus to the next control
            if (IsCurrentCellInEditMode)
            {
                    if (EndEdit() == false)
                    {
                        return false;
                    }
            }

            // Focus goes to the next control in tab order, wrapping around.
            Parent.SelectNextControl(this, true, true, true, true);
            return false;
        }

        /// <summary>
        /// Sets the last row of the grid list as the focused cell
        /// </summary>
        public void SelectLastRowAsCurrentRow()
        {
            DataGridViewRowCollection rows = Rows;
            if (rows.Count > 0)
            {
                DataGridViewRow r = rows[rows.Count - 1];
                DataGridViewColumn c = GetFirstDisplayedColumn();
                if (c != null)
                {
                    CurrentCell = r.Cells[c.Index];
                }
            }
        }

        /// <summary>
        /// Scrolls the row to the top of the displayed grid, done by setting the FirstDisplayedScrollingRowIndex property
        /// </summary>
        /// <param name="dataBoundItem"></param>
        public void ScrollRowToTopOfDisplayList(object dataBoundItem)
        {
            // The match is by reference to the bound item, not by Id. Nothing scrolls when no row
            // matches.
            DataGridViewRow row = Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == dataBoundItem);
            if (row != null)
            {
                FirstDisplayedScrollingRowIndex = row.Index;
            }
        }

        /// <summary>
        /// Sets the scroll position stored in the grid
        /// </summary>
        public void StoreScrollPosition()
        {
            _gridSelectionManager.StoreScrollPosition();
        }

        public void ActivateNextRow()
        {
            // Without a current row, the first selected row and then the first row are used as the
            // starting point. The move stops at the last row.
            DataGridViewRow currentRow = CurrentRow;
            if (currentRow == null)
            {
                if (SelectedRows.Count > 0)
                {
                    currentRow = SelectedRows[0];
                }
                else if (Rows.Count > 0)
                {
                    currentRow = Rows[0];
                }
            }

            if (currentRow == null)
            {
                return;
            }

            int currentRowIndex = Rows.IndexOf(currentRow);
            if (currentRowIndex < Rows.Count - 1)
            {
                DataGridViewRow nextRow = Rows[currentRowIndex + 1];
                DataGridViewColumn c = GetFirstDisplayedColumn();
                if (c == null)
                {
                    return;
                }
                SelectCellWithoutRaisingKeyboardChanges(nextRow.Cells[c.Index]);
            }
        }

        public void ActivatePreviousRow()
        {
            // Without a current row, the starting point is chosen the same way. The move stops at
            // row 0.
            DataGridViewRow currentRow = CurrentRow;
            if (currentRow == null)
            {
                if (SelectedRows.Count > 0)
                {
                    currentRow = SelectedRows[0];
                }
                else if (Rows.Count > 0)
                {
                    currentRow = Rows[0];
                }
            }

            if (currentRow == null)
            {
                return;
            }

            int currentRowIndex = Rows.IndexOf(currentRow);
            if (currentRowIndex > 0)
            {
                DataGridViewRow nextRow = Rows[currentRowIndex - 1];
                DataGridViewColumn c = GetFirstDisplayedColumn();
                if (c == null)
                {
                    return;
                }
                SelectCellWithoutRaisingKeyboardChanges(nextRow.Cells[c.Index]);
            }
        }

        private DataGridViewCell FindNextCellToSelect()
        {
            var manager = new NextCellManager();

            DataGridViewCell currentCell = CurrentCell;
            int currentRowIndex = 0;
            int currentColumnIndex = 0;

            if (currentCell != null)
            {
                currentRowIndex = currentCell.RowIndex;
                // DisplayIndex is used so Tab follows the on-screen column order rather than the
                // collection order.
                currentColumnIndex = Columns[currentCell.ColumnIndex].DisplayIndex;
            }

            List<int> displayColumnIndexes = manager.GetDisplayColumns(Columns);

            // The search starts one display position after the current cell and wraps to column 0
            // on the following rows. It returns null past the last row, which then hands focus to
            // the next control.
            int ci = currentColumnIndex + 1;
            DataGridViewCell retVal = null;
            for (int ri = currentRowIndex; ri < RowCount; ri++)
            {
                for (int i = ci; i < displayColumnIndexes.Count; i++)
                {
                    int columnIndex = displayColumnIndexes[i];
                    DataGridViewCell cell = Rows[ri].Cells[columnIndex];
                    if (manager.CanEdit(cell))
                    {
                        retVal = cell;
                        break;
                    }
                }

                if (retVal != null)
                {
                    break;
                }

                //we have reached the end of the grid.
                ci = 0;
            }

            return retVal;
        }

        private DataGridViewCell FindPreviousCellToSelect()
        {
            var finder = new NextCellManager();

            DataGridViewCell currentCell = CurrentCell;
            int currentRowIndex = 0;
            int currentColumnIndex = 0;

            if (currentCell != null)
            {
                currentRowIndex = currentCell.RowIndex;
                currentColumnIndex = Columns[currentCell.ColumnIndex].DisplayIndex;
            }

            List<int> displayColumnIndexes = finder.GetDisplayColumns(Columns);

            // With the current cell at position 0, ci is -1 and the current row contributes
            // nothing.
            int ci = currentColumnIndex - 1;
            DataGridViewCell retVal = null;
            // The search walks backwards up the rows. On each earlier row it starts from the last
            // display position.
            for (int ri = currentRowIndex; ri >= 0 && ri < RowCount; ri--)
            {
                // The loop runs down to display position 0, which is also a candidate.
                for (int i = ci; i >= 0; i--)
                {
                    int columnIndex = displayColumnIndexes[i];
                    DataGridViewCell cell = Rows[ri].Cells[columnIndex];
                    if (finder.CanEdit(cell))
                    {
                        retVal = cell;
                        break;
                    }
                }

                if (retVal != null)
                {
                    break;
                }

                //we have reached the start of the row.
                ci = displayColumnIndexes.Count - 1;
            }

            return retVal;
        }

        private void ReselectAndScroll()
        {
            if (!IsInitialized)
            {
                return;
            }

            if (_gridRowManager.CanAccessRows() == false)
            {
                return;
            }

            if (HandleSelection && CanUseHandleSelection())
            {
                DataGridViewCell cell = _gridSelectionManager.VerifySelection();

                // The selection is still verified so the stored cell stays current, but the
                // reselect right after a binding is skipped once. For this reason the flag is
                // cleared before returning.
                if (_justBinded)
                {
                    _justBinded = false;
                    return;
                }

                SelectCell(cell);
            }

            // The scroll position is restored even when HandleSelection is off or the selection
            // mode is unsupported.
            _gridSelectionManager.RestoreScrollPosition();
        }

        private void SelectCell(DataGridViewCell cell)
        {
            if (cell == null)
            {
                return;
            }

            // Keyboard moves set _movingWithKeyboard so this reselect does not fight the cell
            // being activated. Rows with a negative index, such as shared rows, are not selected.
            if (!cell.Selected && cell.OwningRow.Index > -1 && !_movingWithKeyboard)
            {
                if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
                {
                    cell.OwningRow.Selected = true;
                }
                else
                {
                    cell.Selected = true;
                }
            }
        }

        private bool SelectCellWithoutRaisingKeyboardChanges(DataGridViewCell cellToSelect)
        {
            var location = new CellLocation(cellToSelect);

            try
            {
                // The flag is reset in the finally block, so a failed edit or selection never
                // leaves reselection switched off.
                _movingWithKeyboard = true;

                DataGridViewCell cell = Rows[location.Row].Cells[location.Column];
                if (cell != null)
                {
                    cell.Selected = true;

                    // Selection can be vetoed, for example through HideSelection in
                    // OnSelectionChanged. When that happens it returns false without moving the
                    // current cell.
                    if (!cell.Selected)
                    {
                        return false;
                    }

                    _gridSelectionManager.UpdateSelectionFrom(cell);

                    // Editing begins before CurrentCell is set; the move itself ends any edit in
                    // the previous cell.
                    BeginEdit(true);
                    CurrentCell = cell;
                }

                // This returns true even when no cell exists at that location.
                return true;
            }
            finally
            {
                _movingWithKeyboard = false;
            }
        }

        private bool CanUseHandleSelection()
        {
            return SelectionMode == DataGridViewSelectionMode.FullRowSelect || SelectionMode == DataGridViewSelectionMode.CellSelect;
        }

        private void SelectRow(IEntity value)
        {
            if (!HandleSelection)
            {
                return;
            }

            // first try to select by the Id of the item
            if (GridSupportsIdSearch)
            {
                foreach (DataGridViewRow row in Rows)
                {
                    var entity = row.DataBoundItem as IEntity;
                    if (entity != null && entity.Id == value.Id)
                    {
                        if (!row.Selected)
                        {
                            _gridSelectionManager.SelectCell(row);
                        }

                        return;
                    }
                }
            }

            // else try to find by the reference equals
            foreach (DataGridViewRow row in Rows)
            {
                var referenceEntity = row.DataBoundItem as IEntity;
                if (referenceEntity != null && referenceEntity == value)
                {
                    if (!row.Selected)
                    {
                        _gridSelectionManager.SelectCell(row);
                    }

                    return;
                }
            }

            // else try to find by the Id of the item one more time (this was needed specifically for patient type, might not be used either)
            // so try to select it by the Id
            foreach (DataGridViewRow row in Rows)
            {
                var entity = row.DataBoundItem as IEntity;
                if (entity != null && entity.Id == value.Id)
                {
                    if (!row.Selected)
                    {
                        _gridSelectionManager.SelectCell(row);
                    }

                    return;
                }
            }
        }

        /// <summary>
        /// Calls are compiled only in DEBUG builds.
        /// </summary>
        [Conditional("DEBUG")]
        private void VerifyCorrectDataChanges()
        {
            if (DisableChangeVerification)
            {
                return;
            }
        }

        private DataGridViewColumn GetFirstDisplayedColumn()
        {
            // The first displayed column that is not read-only is preferred. Otherwise any
            // displayed column is used, and the result is null only when no column is displayed.
            DataGridViewColumn c = Columns.GetFirstColumn(DataGridViewElementStates.Displayed, DataGridViewElementStates.ReadOnly);
            if (c == null)
            {
                c = Columns.GetFirstColumn(DataGridViewElementStates.Displayed);
            }

            return c;
        }
    }
}
