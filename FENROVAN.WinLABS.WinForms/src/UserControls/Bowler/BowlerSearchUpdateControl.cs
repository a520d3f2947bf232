/*
 * A WinForms user control that shows bowler search results in a grid, lets the user tick each
 * row's Active box, and opens a membership picker from a per-row button. Searching, editing and
 * saving all go to a presenter obtained from the service locator. Load creates the binding and
 * validation views. Reload stores the center and session, restyles the grid before the presenter
 * loads, then records the check box and button column indexes that every cell lookup reads and
 * sets focus. CellFormatting sets each row's button and check box state once per binding, tracked
 * in _rowsChecked. A pick in the membership picker and each Active change are handed to the
 * presenter, which may send the tick back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Bowler.Membership;
using FENROVAN.WinLABS.WinForms.Forms.Bowler.Product;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls.PropertyDataMember;
using FENROVAN.WinLABS.WinForms.Utility;

namespace FENROVAN.WinLABS.WinForms.UserControls.Bowler
{
    /// <summary>
    /// Bowler search grid with editable Active check boxes and a per-row membership picker button.
    /// It is driven by BowlerSearchUpdatePresenter.
    /// </summary>
    public class BowlerSearchUpdateControl : BaseControl, IBowlerSearchUpdateView
    {
        #region Fields
        /// <summary>
        /// Assigned once in the constructor. Every public action and grid handler, apart from
        /// SelectionChanged, calls it directly and relies on it being set.
        /// </summary>
        private readonly BowlerSearchUpdatePresenter _presenter;
        /// <summary>
        /// Grid index of the membership button column, recorded by SetSpecialColumnIndexes on each
        /// Reload. GetButtonCell reads it for every row.
        /// </summary>
        private int _buttonColumnIndex;
        /// <summary>
        /// Grid index of the Active check box column, recorded alongside the button index.
        /// GetCheckBoxCell reads it.
        /// </summary>
        private int _checkColumnIndex;
        /// <summary>
        /// Indexes of rows whose button and check box state has been set since the last data
        /// binding.
        /// </summary>
        private readonly HashSet<int> _rowsChecked = new HashSet<int>();
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first, because it creates the grid that the following lines
        /// configure.
        /// </summary>
        public BowlerSearchUpdateControl()
        {
            InitializeComponent();

            // With auto-generation off, the grid keeps only the designer's nine columns, so the
            // type-based column lookups see only those.
            dataGridViewSearchResults.AutoGenerateColumns = false;
            Dock = DockStyle.Fill;

            // Without a scan, _presenter stays null, and every member that calls it will fail.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            _presenter = ServiceLocator.GetPresenter<BowlerSearchUpdatePresenter>(this);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Hidden from designer serialization, so generated code never sets it. Load assigns it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<BowlerSearchUpdateViewModel> ValidatingView { get; set; }

        /// <summary>
        /// Assigned in Load. SelectedBowlerId and SelectionChanged read it directly, while
        /// GetSelectedBowler and GetSelectedLeague check it for null first.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<BowlerSearchUpdateViewModel> BindingView { get; set; }

        /// <summary>
        /// A delegate-typed property rather than an event, so an assignment replaces any handler
        /// already held.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<IdEventArgs> BowlerSelected { get; set; }

        /// <summary>
        /// The designer writes ShowClose into generated code only when it differs from true, which
        /// matches the Close button being visible by default.
        /// </summary>
        [DefaultValue(true)]
        public bool ShowClose
        {
            get { return buttonCancel.Visible; }
            set
            {
                buttonCancel.Visible = value;
                // Hiding Close moves the Edit button to keep the buttons right-aligned.
                AlignUtility.AlignRightBasedOnVisibility(buttonSelect, buttonCancel);
            }
        }

        /// <summary>
        /// Set by Reload just before the presenter's Load call. No other member of this control
        /// reads it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long CenterId { get; set; }

        /// <summary>
        /// Set together with CenterId by Reload.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long SessionId { get; set; }

        /// <summary>
        /// Needs Load to have set BindingView first. GetSelectedBowler returns null in that case
        /// instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? SelectedBowlerId
        {
            get
            {
                var viewModel = BindingView.GetBoundViewModel();
                // Returns null when no view model is bound or no bowler is selected.
                return viewModel == null || viewModel.SelectedBowler == null
                           ? (long?)null
                           : viewModel.SelectedBowler.PersonId;
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Runs when the control is first loaded into its parent. Any binding or validation work
        /// must wait until here.
        /// </summary>
        private void BowlerSearchControl_Load(object sender, EventArgs e)
        {
            // Without a scan, BindingView and ValidatingView stay null.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }

            // The binding view is created first because the validation control takes it as an
            // argument.
            BindingView = ParentView.CreateBindingControl<BowlerSearchUpdateViewModel>(ViewModelBindingSource);
            ValidatingView = ParentView.CreateValidationControl(
                ViewModelBindingSource,
                BindingView);

            // These handlers are attached here rather than in the designer code, so they exist
            // only after Load has run.
            dataGridViewSearchResults.DataError += dataGridViewSearchResults_DataError;
            dataGridViewSearchResults.DataBindingComplete += BindingComplete;

            // Aligning here uses the Close button's visibility at load time, which covers a
            // ShowClose that was never assigned.
            AlignUtility.AlignRightBasedOnVisibility(buttonSelect, buttonCancel);
        }

        /// <summary>
        /// Having any handler stops the grid's default error dialog, so data errors are dropped
        /// without notice.
        /// </summary>
        private void dataGridViewSearchResults_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Entry point the host calls to fill the grid for a center and session. Each call restyles
        /// the grid and records the column indexes again, and StyleGrid throws if there is no
        /// button column.
        /// </summary>
        public void Reload(long centerId, long sessionId)
        {
            CenterId = centerId;
            SessionId = sessionId;

            // StyleGrid must run before the presenter loads. A column's CellTemplate only applies
            // to cells created afterwards, so rows bound earlier would keep plain button cells.
            StyleGrid();
            _presenter.Load();

            // Indexes are read after loading, from the columns as they stand.
            SetSpecialColumnIndexes();
            SetTabFocus();
        }

        private void BindingComplete(object sender, EventArgs eventArgs)
        {
            // A new binding can put different bowlers at the same row indexes. Clearing the set
            // makes each row's state be worked out again.
            _rowsChecked.Clear();
        }

        /// <summary>
        /// Focus is chosen from the configured local association's starting field. A value that
        /// differs from StartingFields.NationalId only in letter case still selects the national ID
        /// box.
        /// </summary>
        private void SetTabFocus()
        {
            var configuration = ServiceLocator.Retrieve<IConfiguration>();
            // The as cast gives null when LocalAssociation is some other type, which skips focus
            // handling entirely.
            var la = configuration.LocalAssociation as LocalAssociation;
            if (la != null)
            {
                if (!string.IsNullOrEmpty(la.DefaultStartingField))
                {
                    // The comparison ignores case. A value that matches neither field leaves focus
                    // where it is, and so does a missing local association.
                    if (la.DefaultStartingField.ToLower() == StartingFields.NationalId.ToLower())
                    {
                        textBoxNationalIdFilter.Select();
                    }
                    if (la.DefaultStartingField.ToLower() == StartingFields.LastName.ToLower())
                    {
                        textBoxLastNameFilter.Select();
                    }
                }
                else
                {
                    // When no starting field is configured, the last name filter gets focus.
                    textBoxLastNameFilter.Select();
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The Search button takes the same path as the public Search method.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// The button labelled Edit calls the same EditBowler as a double click on an ordinary data
        /// cell. Its Enabled state is bound to the view model's IsBowlerSelectable.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.EditBowler();
        }

        /// <summary>
        /// This button's Enabled state is bound to the search filter's IsActive with updates back
        /// to the source turned off, so it can only be clicked while the Active filter is ticked.
        /// </summary>
        private void buttonUpdateAverages_Click(object sender, EventArgs e)
        {
            _presenter.UpdateAverages();
        }

        /// <summary>
        /// Closes the whole parent view, not just this control.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ParentView.Close();
        }
        #endregion

        #region Grid Events
        private void dataGridViewSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            // The presenter is null when the service locator has not scanned. Selection changes
            // raised while the binding view is loading are not passed on.
            if (_presenter == null || BindingView.IsLoading)
            {
                return;
            }

            _presenter.OnBowlerSelected();
        }

        private void dataGridViewSearchResults_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn currentCol = dataGridViewSearchResults.Columns[e.ColumnIndex];
            // Cells in the button column never mark a row, so the row is marked from one of its
            // other cells. A negative RowIndex is the header.
            if (IsButtonColumn(currentCol) || e.RowIndex < 0)
            {
                return;
            }
            // CellFormatting fires for every cell and on every repaint. The set limits the per-row
            // enable and disable work to once per row per binding.
            if (_rowsChecked.Contains(e.RowIndex))
            {
                return;
            }
            _rowsChecked.Add(e.RowIndex);

            BowlerDetailViewModel bowler = GetBowlerDetail(e.RowIndex);

            // The button is enabled only when CanEditMembership is true and the row's Active box
            // is ticked. SetComboBoxEnabledState combines the two.
            SetComboBoxEnabledState(e.RowIndex, bowler.CanEditMembership);
            SetCheckBoxEnabledState(e.RowIndex, bowler.CanChangeActiveStatus);
        }

        private void dataGridViewSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row (RowIndex -1) are ignored.
            if (IsButtonColumn(dataGridViewSearchResults.Columns[e.ColumnIndex]) && e.RowIndex >= 0)
            {
                ClickedMembershipButton(e.RowIndex, e.ColumnIndex);
            }

            // The presenter is told of every cell click, including clicks on the membership
            // button.
            _presenter.OnBowlerSelected();
        }

        private void dataGridViewSearchResults_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (IsButtonColumn(dataGridViewSearchResults.Columns[e.ColumnIndex]) && e.RowIndex >= 0)
            {
                // As in CellClick, an enabled button opens the picker. The column check below then
                // returns before EditBowler runs.
                ClickedMembershipButton(e.RowIndex, e.ColumnIndex);
            }

            DataGridViewColumn currentCol = dataGridViewSearchResults.Columns[e.ColumnIndex];
            // Double-clicking the check box or button column never opens the bowler editor.
            if (IsCheckBoxOrButtonColumn(currentCol))
            {
                return;
            }

            _presenter.EditBowler();
        }

        private void myDataGrid_OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewColumn currentCol = dataGridViewSearchResults.Columns[e.ColumnIndex];
            // RowIndex -1 is the header row.
            if (IsCheckBoxColumn(currentCol) && e.RowIndex != -1)
            {
                // The presenter's answer is used here, not the row's CanEditMembership that was
                // used when formatting.
                bool isMembershipEnabled = _presenter.IsMembershipEnabled();
                // Example: Active is ticked on a row and the presenter answers true, so the button
                // becomes enabled. Unticking the box disables the button whatever the presenter
                // says.
                SetComboBoxEnabledState(e.RowIndex, isMembershipEnabled);
            }

            // ActiveChanged runs whenever the current cell is a check box, whatever column raised
            // the change.
            var selectedCell = dataGridViewSearchResults.CurrentCell as DataGridViewCheckBoxCell;
            if (selectedCell != null)
            {
                // A DBNull or unset cell value is not a bool, so the as cast gives null and the
                // presenter is sent false.
                bool? currentValue = selectedCell.Value as bool?;
                bool? result = _presenter.ActiveChanged(currentValue ?? false);
                // A null result keeps the new value. Only an explicit false puts the previous
                // value back.
                if (result != null && !result.Value)
                {
                    // Assigning Value raises CellValueChanged again, so this handler runs once
                    // more with the restored value.
                    selectedCell.Value = currentValue != null ? !currentValue.Value : (bool?)null;
                }
            }
        }
        #endregion

        /// <summary>
        /// Delete, Add and Search are the host's actions. Each forwards straight to the presenter,
        /// so the constructor must have obtained it.
        /// </summary>
        public void Delete()
        {
            _presenter.Delete();
        }

        public void Add()
        {
            _presenter.Add();
        }

        public void Search()
        {
            _presenter.Search();
        }

        /// <summary>
        /// Returns the selected bowler's Person entity. Before Load, or with no bound model or no
        /// selection, it returns null.
        /// </summary>
        public Entities.Person GetSelectedBowler()
        {
            if (BindingView != null)
            {
                BowlerSearchUpdateViewModel viewModel = BindingView.GetBoundViewModel();
                if (viewModel != null && viewModel.SelectedBowler != null)
                {
                    return viewModel.SelectedBowler.Person;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the bound view model's League, not a league of the selected bowler. It returns
        /// null before Load or when no model is bound.
        /// </summary>
        public Entities.League GetSelectedLeague()
        {
            Entities.League league = null;
            if (BindingView != null)
            {
                BowlerSearchUpdateViewModel viewModel = BindingView.GetBoundViewModel();
                if (viewModel != null)
                {
                    league = viewModel.League;
                }
            }
            return league;
        }

        private void ClickedMembershipButton(int rowIndex, int columnIndex)
        {
            // A click on a disabled membership button does nothing.
            DataGridViewDisableButtonCell buttonCell = GetButtonCell(rowIndex);
            if (!buttonCell.Enabled)
            {
                return;
            }

            BowlerDetailViewModel item = GetBowlerDetail(rowIndex);

            // The picker is built from this row's product list and from the form that hosts the
            // control.
            var picker = new MembershipProductPicker(item.Products, ParentForm);
            // The handler captures this row's view model, so the choice applies to the row that
            // was clicked.
            picker.MembershipSelected +=
                (o, args) => _presenter.ChangeMembership(item, args.Id);

            // SetupPicker sets a manual start position and the width before the first positioning,
            // because the edge checks use picker.Width.
            SetupPicker(columnIndex, rowIndex, picker);
            SetupPickerPosition(columnIndex, rowIndex, picker);
            // The position is computed again after Show. The edge checks read picker.Height and
            // picker.Width, so this second pass uses whatever size the form has once it is shown.
            picker.Show();
            SetupPickerPosition(columnIndex, rowIndex, picker);
        }

        private void StyleGrid()
        {
            // The designer already sets CellSelect and makes the grid read-only. Here ReadOnly is
            // turned off so the per-column flags below decide what can be edited.
            dataGridViewSearchResults.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridViewSearchResults.ReadOnly = false;

            // The button column is taken to be the last column of button type.
            var btnColumn = dataGridViewSearchResults.Columns.OfType<DataGridViewButtonColumn>().LastOrDefault();
            if (btnColumn == null)
            {
                // Throws before any column flag changes, so a grid without a button column keeps
                // the designer's settings.
                throw new Exception("Button was not found");
            }

            var btnCell = new DataGridViewAddDisableButtonCell();
            btnColumn.CellTemplate = btnCell;

            // Only the check box and button columns stay editable. The grid itself is made
            // writable so that these columns can take input.
            foreach (DataGridViewColumn col in dataGridViewSearchResults.Columns)
            {
                if (IsCheckBoxOrButtonColumn(col))
                {
                    // The designer marks Active and SelectButton read-only too. This loop makes
                    // them writable and every other column read-only, whatever the designer set.
                    col.ReadOnly = false;
                }
                else
                {
                    col.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// If several columns share a type, the last one found wins. If there is none, the index
        /// keeps its earlier value, which starts at 0.
        /// </summary>
        private void SetSpecialColumnIndexes()
        {
            // col.Index is the position in the Columns collection, not the display position.
            // Columns the user drags to a new place keep the same index.
            foreach (DataGridViewColumn col in dataGridViewSearchResults.Columns)
            {
                if (col is DataGridViewCheckBoxColumn)
                {
                    _checkColumnIndex = col.Index;
                }
            }
            foreach (DataGridViewColumn col in dataGridViewSearchResults.Columns)
            {
                if (col is DataGridViewButtonColumn)
                {
                    _buttonColumnIndex = col.Index;
                }
            }
        }
        #region helpers

        private bool IsCheckBoxOrButtonColumn(DataGridViewColumn column)
        {
            if (IsCheckBoxColumn(column) || IsButtonColumn(column))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The is test also matches column types derived from DataGridViewCheckBoxColumn.
        /// </summary>
        private bool IsCheckBoxColumn(DataGridViewColumn column)
        {
            return column is DataGridViewCheckBoxColumn;
        }

        private bool IsButtonColumn(DataGridViewColumn column)
        {
            return column is DataGridViewButtonColumn;
        }

        /// <summary>
        /// The as cast gives null for a button cell that is not a DataGridViewDisableButtonCell.
        /// </summary>
        private DataGridViewDisableButtonCell GetButtonCell(int rowIndex)
        {
            return dataGridViewSearchResults[_buttonColumnIndex, rowIndex] as DataGridViewDisableButtonCell;
        }

        private DataGridViewCheckBoxCell GetCheckBoxCell(int rowIndex)
        {
            return dataGridViewSearchResults[_checkColumnIndex, rowIndex] as DataGridViewCheckBoxCell;
        }

        /// <summary>
        /// Example: with CanEditMembership true and Active unticked, the button is disabled.
        /// Ticking Active raises CellValueChanged, which calls this again with the presenter's
        /// answer.
        /// </summary>
        private void SetComboBoxEnabledState(int rowIndex, bool isEnabled)
        {
            DataGridViewDisableButtonCell cell = GetButtonCell(rowIndex);
            DataGridViewCheckBoxCell checkBox = GetCheckBoxCell(rowIndex);

            // EditedFormattedValue includes an unfinished check box edit. A tick the user has just
            // toggled therefore counts at once.
            bool isActive = (bool)checkBox.EditedFormattedValue;
            // The membership button is enabled only when membership editing is allowed and the
            // row's Active box is ticked.
            if (isEnabled && isActive)
            {
                cell.Enabled = true;
            }
            else
            {
                cell.Enabled = false;
            }
        }

        /// <summary>
        /// This only ever disables. A true value leaves the cell untouched, so a cell that was
        /// greyed out stays so until the cells are created again.
        /// </summary>
        private void SetCheckBoxEnabledState(int rowIndex, bool isEnabled)
        {
            DataGridViewCheckBoxCell cell = GetCheckBoxCell(rowIndex);
            if (!isEnabled)
            {
                // The flat style and dark grey color show the box as greyed out. ReadOnly stops
                // the user from toggling it.
                cell.FlatStyle = FlatStyle.Flat;
                cell.Style.ForeColor = Color.DarkGray;
                cell.ReadOnly = true;
            }
        }

        /// <summary>
        /// Returns the view model bound to the row, or null when the bound item is another type.
        /// </summary>
        private BowlerDetailViewModel GetBowlerDetail(int rowIndex)
        {
            return dataGridViewSearchResults.Rows[rowIndex].DataBoundItem as BowlerDetailViewModel;
        }

        private void SetupPicker(int columnIndex, int rowIndex, MembershipProductPicker picker)
        {
            // A manual start position makes the form appear at the Location set in
            // SetupPickerPosition instead of a place the system picks.
            picker.StartPosition = FormStartPosition.Manual;

            // With cutOverflow true, only the visible part of the cell is returned, so a partly
            // scrolled-off column gives a narrower picker.
            Rectangle cellRect = dataGridViewSearchResults.GetCellDisplayRectangle(columnIndex, rowIndex, true);

            // The picker is given the width of the cell.
            picker.Width = cellRect.Right - cellRect.Left;
        }

        private void SetupPickerPosition(int columnIndex, int rowIndex, MembershipProductPicker picker)
        {
            Rectangle cellRect = dataGridViewSearchResults.GetCellDisplayRectangle(columnIndex, rowIndex, true);
            // Converts the cell rectangle from grid client coordinates to screen coordinates.
            Rectangle screenCellRect = dataGridViewSearchResults.RectangleToScreen(cellRect);

            var upperLeftCell = new Point(screenCellRect.X, screenCellRect.Y);

            // The picker opens 4 px right of the cell's left edge, just below the cell. For
            // example, a cell at screen (300, 700) that is 22 px high gives a start point of (304,
            // 722).
            var startPoint = new Point(upperLeftCell.X + 4, upperLeftCell.Y + cellRect.Height);

            // The working area of the screen showing the grid, which leaves out areas such as the
            // taskbar.
            Rectangle screenBoundary = Screen.GetWorkingArea(dataGridViewSearchResults);
            // If the picker would run past the bottom of the working area, it flips above the
            // cell. With a 150 px picker and a working area 768 high: 722 + 150 = 872 > 768, so Y
            // becomes 722 - 172 = 550, and the picker's bottom meets the cell's top at 700.
            if ((startPoint.Y + picker.Height) > screenBoundary.Height)
            {
                startPoint.Y -= (cellRect.Height + picker.Height);
            }
            // Near the right side, a picker wider than the cell is shifted left by the width
            // difference, so its right edge sits about 4 px past the cell's right edge.
            if ((startPoint.X + picker.Width + 6) > screenBoundary.Width && picker.Width > cellRect.Width)
            {
                // Example: a cell 120 wide at X 900, a picker that ends up 200 wide and a working
                // width of 1024. Start X is 904, and 904 + 200 + 6 = 1110 > 1024, so X becomes 904
                // - 80 = 824. The picker's right edge is then 1024, against the cell's right edge
                // at 1020.
                startPoint.X -= picker.Width - cellRect.Width;
            }

            picker.Location = startPoint;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Holds the binding sources and the search component created with it, so disposing it
        /// releases all of them together.
        /// </summary>
        private IContainer components;
        private Label labelResultsCount;
        /// <summary>
        /// Root binding source, typed to BowlerSearchUpdateViewModel. The search model, bowler,
        /// center, league and product sources all chain from it, directly or through another
        /// source.
        /// </summary>
        private BindingSource ViewModelBindingSource;
        private CheckBox chkActive;
        private FENROVANComboBox comboBoxLeagues;
        private BindingSource availableLeaguesBindingSource;
        private Label label1;
        private TextBox textBoxFirstNameFilter;
        private Label labelFirstName;
        private FENROVANComboBox comboBoxCenters;
        private BindingSource centersBindingSource;
        private Label labelAvailableLeagues;
        private FENROVANNatIdTextbox textBoxNationalIdFilter;
        private TextBox textBoxLastNameFilter;
        /// <summary>
        /// Bowlers list of the view model and the grid's data source. productsBindingSource chains
        /// from its current item's Products.
        /// </summary>
        private BindingSource bowlersBindingSource;
        private Button buttonUpdateAverages;
        private Label labelNationalId;
        private Button buttonSelect;
        private Label labelLastName;
        private Button buttonSearch;
        private Button buttonCancel;
        private GroupBox groupBoxSearchCriteria;
        /// <summary>
        /// The grid's SelectedRowItem is bound to the view model's SelectedBowler, which links the
        /// row selection to the model.
        /// </summary>
        private FENROVANGrid dataGridViewSearchResults;
        private BindingSource productsBindingSource;
        /// <summary>
        /// Four filter controls are flagged searchable through it: last name, first name, national
        /// ID and the Active check box.
        /// </summary>
        private SearchComponent searchComponent1;
        private BindingSourceEx SearchModelSource;
        private DataGridViewTextBoxColumn NationalId;
        private DataGridViewTextBoxColumn DisplayName;
        private DataGridViewTextBoxColumn BirthDate;
        private DataGridViewTextBoxColumn PhoneNumber;
        private DataGridViewTextBoxColumn DisplayAddress;
        private DataGridViewTextBoxColumn Average;
        /// <summary>
        /// Bound to IsActive. As the only check box column it is the one SetSpecialColumnIndexes
        /// records.
        /// </summary>
        private DataGridViewCheckBoxColumn Active;
        private DataGridViewTextBoxColumn Membership;
        /// <summary>
        /// Has no DataPropertyName, so its cells show no bound value. It is the only button column,
        /// and StyleGrid replaces its cell template.
        /// </summary>
        private DataGridViewButtonColumn SelectButton;

        /// <summary>
        /// Disposing components releases the binding sources and the search component. The base
        /// class disposes the child controls through Controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order in the column AddRange fixes the indexes: Active is index 6 and SelectButton
        /// index 8. BeginInit and EndInit hold back binding setup until every property has been
        /// assigned.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.labelResultsCount = new Label();
            this.ViewModelBindingSource = new BindingSource(this.components);
            this.SearchModelSource = new BindingSourceEx(this.components);
            this.chkActive = new CheckBox();
            this.comboBoxLeagues = new FENROVANComboBox();
            this.availableLeaguesBindingSource = new BindingSource(this.components);
            this.label1 = new Label();
            this.textBoxFirstNameFilter = new TextBox();
            this.labelFirstName = new Label();
            this.comboBoxCenters = new FENROVANComboBox();
            this.centersBindingSource = new BindingSource(this.components);
            this.labelAvailableLeagues = new Label();
            this.textBoxNationalIdFilter = new FENROVANNatIdTextbox();
            this.textBoxLastNameFilter = new TextBox();
            this.bowlersBindingSource = new BindingSource(this.components);
            this.buttonUpdateAverages = new Button();
            this.labelNationalId = new Label();
            this.buttonSelect = new Button();
            this.labelLastName = new Label();
            this.buttonSearch = new Button();
            this.buttonCancel = new Button();
            this.groupBoxSearchCriteria = new GroupBox();
            this.dataGridViewSearchResults = new FENROVANGrid();
            this.productsBindingSource = new BindingSource(this.components);
            this.searchComponent1 = new SearchComponent(this.components);
            this.NationalId = new DataGridViewTextBoxColumn();
            this.DisplayName = new DataGridViewTextBoxColumn();
            this.BirthDate = new DataGridViewTextBoxColumn();
            this.PhoneNumber = new DataGridViewTextBoxColumn();
            this.DisplayAddress = new DataGridViewTextBoxColumn();
            this.Average = new DataGridViewTextBoxColumn();
            this.Active = new DataGridViewCheckBoxColumn();
            this.Membership = new DataGridViewTextBoxColumn();
            this.SelectButton = new DataGridViewButtonColumn();
            ((ISupportInitialize)(this.ViewModelBindingSource)).BeginInit();
            ((ISupportInitialize)(this.SearchModelSource)).BeginInit();
            ((ISupportInitialize)(this.availableLeaguesBindingSource)).BeginInit();
            ((ISupportInitialize)(this.centersBindingSource)).BeginInit();
            ((ISupportInitialize)(this.bowlersBindingSource)).BeginInit();
            this.groupBoxSearchCriteria.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewSearchResults)).BeginInit();
            ((ISupportInitialize)(this.productsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // labelResultsCount
            // 
            this.labelResultsCount.AutoSize = true;
            this.labelResultsCount.DataBindings.Add(new Binding("Text", this.ViewModelBindingSource, "ResultsCount", true));
            this.labelResultsCount.Location = new Point(9, 112);
            this.labelResultsCount.Name = "labelResultsCount";
            this.labelResultsCount.Size = new Size(78, 13);
            this.labelResultsCount.TabIndex = 22;
            this.labelResultsCount.Text = "No items found";
            // 
            // ViewModelBindingSource
            // 
            this.ViewModelBindingSource.DataSource = typeof(BowlerSearchUpdateViewModel);
            // 
            // SearchModelSource
            // 
            this.SearchModelSource.DataSource = typeof(BowlerSearchParametersViewModel);
            this.SearchModelSource.PropertyDataMember = "SearchModel";
            this.SearchModelSource.PropertyDataSource = this.ViewModelBindingSource;
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.DataBindings.Add(new Binding("Checked", this.SearchModelSource, "IsActive", true));
            this.searchComponent1.SetIsSearchable(this.chkActive, true);
            this.chkActive.Location = new Point(286, 77);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(56, 17);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // comboBoxLeagues
            // 
            this.comboBoxLeagues.DataBindings.Add(new Binding("Enabled", this.SearchModelSource, "IsLeagueSelectionEnabled", true));
            this.comboBoxLeagues.DataBindings.Add(new Binding("SelectedValue", this.SearchModelSource, "LeagueId", true));
            this.comboBoxLeagues.DataSource = this.availableLeaguesBindingSource;
            this.comboBoxLeagues.DisplayMember = "Name";
            this.comboBoxLeagues.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxLeagues.FormattingEnabled = true;
            this.comboBoxLeagues.Location = new Point(473, 21);
            this.comboBoxLeagues.Name = "comboBoxLeagues";
            this.comboBoxLeagues.Size = new Size(236, 21);
            this.comboBoxLeagues.TabIndex = 2;
            this.comboBoxLeagues.ValueMember = "Id";
            // 
            // availableLeaguesBindingSource
            // 
            this.availableLeaguesBindingSource.DataMember = "AvailableLeagues";
            this.availableLeaguesBindingSource.DataSource = this.SearchModelSource;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(374, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(93, 13);
            this.label1.TabIndex = 39;
            this.label1.Text = "Available leagues:";
            // 
            // textBoxFirstNameFilter
            // 
            this.textBoxFirstNameFilter.DataBindings.Add(new Binding("Text", this.SearchModelSource, "FirstName", true));
            this.searchComponent1.SetIsSearchable(this.textBoxFirstNameFilter, true);
            this.textBoxFirstNameFilter.Location = new Point(473, 48);
            this.textBoxFirstNameFilter.Name = "textBoxFirstNameFilter";
            this.textBoxFirstNameFilter.Size = new Size(236, 20);
            this.textBoxFirstNameFilter.TabIndex = 4;
            // 
            // labelFirstName
            // 
            this.labelFirstName.AutoSize = true;
            this.labelFirstName.Location = new Point(374, 51);
            this.labelFirstName.Name = "labelFirstName";
            this.labelFirstName.Size = new Size(63, 13);
            this.labelFirstName.TabIndex = 37;
            this.labelFirstName.Text = "Name (first):";
            // 
            // comboBoxCenters
            // 
            this.comboBoxCenters.DataBindings.Add(new Binding("Enabled", this.SearchModelSource, "IsCenterSelectionEnabled", true));
            this.comboBoxCenters.DataBindings.Add(new Binding("SelectedValue", this.SearchModelSource, "CenterId", true));
            this.comboBoxCenters.DataSource = this.centersBindingSource;
            this.comboBoxCenters.DisplayMember = "Name";
            this.comboBoxCenters.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxCenters.FormattingEnabled = true;
            this.comboBoxCenters.Location = new Point(106, 21);
            this.comboBoxCenters.Name = "comboBoxCenters";
            this.comboBoxCenters.Size = new Size(236, 21);
            this.comboBoxCenters.TabIndex = 1;
            this.comboBoxCenters.ValueMember = "Id";
            // 
            // centersBindingSource
            // 
            this.centersBindingSource.DataMember = "Centers";
            this.centersBindingSource.DataSource = this.SearchModelSource;
            // 
            // labelAvailableLeagues
            // 
            this.labelAvailableLeagues.AutoSize = true;
            this.labelAvailableLeagues.Location = new Point(9, 24);
            this.labelAvailableLeagues.Name = "labelAvailableLeagues";
            this.labelAvailableLeagues.Size = new Size(92, 13);
            this.labelAvailableLeagues.TabIndex = 35;
            this.labelAvailableLeagues.Text = "Available Centers:";
            // 
            // textBoxNationalIdFilter
            // 
            this.textBoxNationalIdFilter.DataBindings.Add(new Binding("Text", this.SearchModelSource, "NationalId", true));
            this.searchComponent1.SetIsSearchable(this.textBoxNationalIdFilter, true);
            this.textBoxNationalIdFilter.Location = new Point(106, 74);
            this.textBoxNationalIdFilter.Name = "textBoxNationalIdFilter";
            this.textBoxNationalIdFilter.Size = new Size(100, 20);
            this.textBoxNationalIdFilter.TabIndex = 5;
            // 
            // textBoxLastNameFilter
            // 
            this.textBoxLastNameFilter.DataBindings.Add(new Binding("Text", this.SearchModelSource, "LastName", true));
            this.searchComponent1.SetIsSearchable(this.textBoxLastNameFilter, true);
            this.textBoxLastNameFilter.Location = new Point(106, 48);
            this.textBoxLastNameFilter.Name = "textBoxLastNameFilter";
            this.textBoxLastNameFilter.Size = new Size(236, 20);
            this.textBoxLastNameFilter.TabIndex = 3;
            // 
            // bowlersBindingSource
            // 
            this.bowlersBindingSource.DataMember = "Bowlers";
            this.bowlersBindingSource.DataSource = this.ViewModelBindingSource;
            // 
            // buttonUpdateAverages
            // 
            this.buttonUpdateAverages.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonUpdateAverages.DataBindings.Add(new Binding("Enabled", this.SearchModelSource, "IsActive", true, DataSourceUpdateMode.Never));
            this.buttonUpdateAverages.Location = new Point(3, 540);
            this.buttonUpdateAverages.Name = "buttonUpdateAverages";
            this.buttonUpdateAverages.Size = new Size(103, 23);
            this.buttonUpdateAverages.TabIndex = 7;
            this.buttonUpdateAverages.Text = "Update Averages";
            this.buttonUpdateAverages.UseVisualStyleBackColor = true;
            this.buttonUpdateAverages.Click += new EventHandler(this.buttonUpdateAverages_Click);
            // 
            // labelNationalId
            // 
            this.labelNationalId.AutoSize = true;
            this.labelNationalId.Location = new Point(9, 77);
            this.labelNationalId.Name = "labelNationalId";
            this.labelNationalId.Size = new Size(63, 13);
            this.labelNationalId.TabIndex = 19;
            this.labelNationalId.Text = "National ID:";
            // 
            // buttonSelect
            // 
            this.buttonSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonSelect.DataBindings.Add(new Binding("Enabled", this.ViewModelBindingSource, "IsBowlerSelectable", true));
            this.buttonSelect.Enabled = false;
            this.buttonSelect.Location = new Point(769, 540);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new Size(75, 23);
            this.buttonSelect.TabIndex = 9;
            this.buttonSelect.Text = "Edit";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new EventHandler(this.buttonSelect_Click);
            // 
            // labelLastName
            // 
            this.labelLastName.AutoSize = true;
            this.labelLastName.Location = new Point(9, 51);
            this.labelLastName.Name = "labelLastName";
            this.labelLastName.Size = new Size(63, 13);
            this.labelLastName.TabIndex = 9;
            this.labelLastName.Text = "Name (last):";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new Point(596, 107);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new Size(113, 23);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.Text = "Search";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonCancel.Location = new Point(850, 540);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxSearchCriteria
            // 
            this.groupBoxSearchCriteria.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxSearchCriteria.Controls.Add(this.chkActive);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxLeagues);
            this.groupBoxSearchCriteria.Controls.Add(this.labelResultsCount);
            this.groupBoxSearchCriteria.Controls.Add(this.label1);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxFirstNameFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelFirstName);
            this.groupBoxSearchCriteria.Controls.Add(this.comboBoxCenters);
            this.groupBoxSearchCriteria.Controls.Add(this.labelAvailableLeagues);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxNationalIdFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.textBoxLastNameFilter);
            this.groupBoxSearchCriteria.Controls.Add(this.labelNationalId);
            this.groupBoxSearchCriteria.Controls.Add(this.labelLastName);
            this.groupBoxSearchCriteria.Controls.Add(this.buttonSearch);
            this.groupBoxSearchCriteria.Location = new Point(3, 3);
            this.groupBoxSearchCriteria.Name = "groupBoxSearchCriteria";
            this.groupBoxSearchCriteria.Size = new Size(922, 136);
            this.groupBoxSearchCriteria.TabIndex = 0;
            this.groupBoxSearchCriteria.TabStop = false;
            this.groupBoxSearchCriteria.Text = "Filter Criteria";
            // 
            // dataGridViewSearchResults
            // 
            this.dataGridViewSearchResults.AllowUserToAddRows = false;
            this.dataGridViewSearchResults.AllowUserToDeleteRows = false;
            this.dataGridViewSearchResults.AllowUserToOrderColumns = true;
            this.dataGridViewSearchResults.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.WhiteSmoke;
            this.dataGridViewSearchResults.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewSearchResults.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewSearchResults.AutoGenerateColumns = false;
            this.dataGridViewSearchResults.BackgroundColor = Color.White;
            this.dataGridViewSearchResults.CheckByClickingCell = true;
            this.dataGridViewSearchResults.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSearchResults.Columns.AddRange(new DataGridViewColumn[] {
                this.NationalId,
                this.DisplayName,
                this.BirthDate,
                this.PhoneNumber,
                this.DisplayAddress,
                this.Average,
                this.Active,
                this.Membership,
                this.SelectButton});
            this.dataGridViewSearchResults.DataBindings.Add(new Binding("SelectedRowItem", this.ViewModelBindingSource, "SelectedBowler", true));
            this.dataGridViewSearchResults.DataSource = this.bowlersBindingSource;
            this.dataGridViewSearchResults.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dataGridViewSearchResults.EnterKeyPressed = null;
            this.dataGridViewSearchResults.Location = new Point(3, 139);
            this.dataGridViewSearchResults.MultiSelect = false;
            this.dataGridViewSearchResults.Name = "dataGridViewSearchResults";
            this.dataGridViewSearchResults.ReadOnly = true;
            this.dataGridViewSearchResults.RowHeadersVisible = false;
            this.dataGridViewSearchResults.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewSearchResults.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridViewSearchResults.SetFillToAllColumns = false;
            this.dataGridViewSearchResults.ShowCellErrors = false;
            this.dataGridViewSearchResults.ShowCellToolTips = false;
            this.dataGridViewSearchResults.ShowEditingIcon = false;
            this.dataGridViewSearchResults.ShowRowErrors = false;
            this.dataGridViewSearchResults.Size = new Size(922, 389);
            this.dataGridViewSearchResults.TabIndex = 6;
            this.dataGridViewSearchResults.CellClick += new DataGridViewCellEventHandler(this.dataGridViewSearchResults_CellClick);
            this.dataGridViewSearchResults.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridViewSearchResults_CellFormatting);
            this.dataGridViewSearchResults.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dataGridViewSearchResults_CellMouseDoubleClick);
            this.dataGridViewSearchResults.CellValueChanged += new DataGridViewCellEventHandler(this.myDataGrid_OnCellValueChanged);
            this.dataGridViewSearchResults.SelectionChanged += new EventHandler(this.dataGridViewSearchResults_SelectionChanged);
            // 
            // productsBindingSource
            // 
            this.productsBindingSource.DataMember = "Products";
            this.productsBindingSource.DataSource = this.bowlersBindingSource;
            // 
            // NationalId
            // 
            this.NationalId.DataPropertyName = "NationalId";
            this.NationalId.FillWeight = 64.93507F;
            this.NationalId.HeaderText = "National Id";
            this.NationalId.Name = "NationalId";
            this.NationalId.ReadOnly = true;
            this.NationalId.Width = 90;
            // 
            // DisplayName
            // 
            this.DisplayName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DisplayName.DataPropertyName = "DisplayName";
            this.DisplayName.FillWeight = 150F;
            this.DisplayName.HeaderText = "Name";
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.ReadOnly = true;
            // 
            // BirthDate
            // 
            this.BirthDate.DataPropertyName = "BirthDate";
            this.BirthDate.HeaderText = "DOB";
            this.BirthDate.Name = "BirthDate";
            this.BirthDate.ReadOnly = true;
            this.BirthDate.Width = 75;
            // 
            // PhoneNumber
            // 
            this.PhoneNumber.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.PhoneNumber.DataPropertyName = "PhoneNumber";
            this.PhoneNumber.HeaderText = "Phone";
            this.PhoneNumber.Name = "PhoneNumber";
            this.PhoneNumber.ReadOnly = true;
            this.PhoneNumber.Width = 95;
            // 
            // DisplayAddress
            // 
            this.DisplayAddress.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.DisplayAddress.DataPropertyName = "DisplayAddress";
            this.DisplayAddress.FillWeight = 200F;
            this.DisplayAddress.HeaderText = "Address";
            this.DisplayAddress.Name = "DisplayAddress";
            this.DisplayAddress.ReadOnly = true;
            // 
            // Average
            // 
            this.Average.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.Average.DataPropertyName = "Average";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Average.DefaultCellStyle = dataGridViewCellStyle2;
            this.Average.HeaderText = "Avg";
            this.Average.Name = "Average";
            this.Average.ReadOnly = true;
            this.Average.Width = 50;
            // 
            // Active
            // 
            this.Active.DataPropertyName = "IsActive";
            this.Active.HeaderText = "Active";
            this.Active.Name = "Active";
            this.Active.ReadOnly = true;
            this.Active.Width = 45;
            // 
            // Membership
            // 
            this.Membership.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Membership.DataPropertyName = "SelectedProductName";
            this.Membership.FillWeight = 80F;
            this.Membership.HeaderText = "Membership";
            this.Membership.MinimumWidth = 110;
            this.Membership.Name = "Membership";
            this.Membership.ReadOnly = true;
            this.Membership.Resizable = DataGridViewTriState.True;
            // 
            // SelectButton
            // 
            this.SelectButton.HeaderText = "Add Membership";
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.ReadOnly = true;
            // 
            // BowlerSearchUpdateControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.buttonUpdateAverages);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.groupBoxSearchCriteria);
            this.Controls.Add(this.dataGridViewSearchResults);
            this.Name = "BowlerSearchUpdateControl";
            this.Size = new Size(928, 566);
            this.Load += new EventHandler(this.BowlerSearchControl_Load);
            ((ISupportInitialize)(this.ViewModelBindingSource)).EndInit();
            ((ISupportInitialize)(this.SearchModelSource)).EndInit();
            ((ISupportInitialize)(this.availableLeaguesBindingSource)).EndInit();
            ((ISupportInitialize)(this.centersBindingSource)).EndInit();
            ((ISupportInitialize)(this.bowlersBindingSource)).EndInit();
            this.groupBoxSearchCriteria.ResumeLayout(false);
            this.groupBoxSearchCriteria.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewSearchResults)).EndInit();
            ((ISupportInitialize)(this.productsBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
