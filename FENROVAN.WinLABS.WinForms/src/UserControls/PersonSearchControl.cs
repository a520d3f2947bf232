/*
 * Windows Forms view for searching people. On load it gets a PersonSearchPresenter from the
 * service locator and wraps bindingSource1 as the binding view. From then on it passes each user
 * action to the presenter: search, select, edit, paging and header sorting. The search fields,
 * results count, paging buttons and grid are bound through bindingSource1 to a
 * PersonSearchViewModel, so values move through that view model rather than being read off the
 * controls here. Sorting state lives in _oldColumn and _orderDirection and is published as the
 * OrderBy string. Load must have run with the locator scanned before any handler fires, because
 * every handler dereferences _presenter.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using System.ComponentModel;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public partial class PersonSearchControl : BaseControl, IPersonSearchControlView
    {
        /// <summary>
        /// Stays null until Load runs with the locator scanned.
        /// </summary>
        private PersonSearchPresenter _presenter;
        /// <summary>
        /// Direction of the current sort; repeated clicks on the same header flip it.
        /// </summary>
        private ListSortDirection _orderDirection;
        /// <summary>
        /// Column whose header holds the sort state; Load sets it to the column bound to "Name".
        /// </summary>
        private DataGridViewColumn _oldColumn;
        /// <summary>
        /// Initial OrderBy value, in the same DataPropertyName plus "Asc" form that
        /// OnColumnHeaderMouseClick builds.
        /// </summary>
        private const string NameAsc = "NameAsc";

        /// <summary>
        /// Hidden keeps the designer from writing these runtime-only properties into
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<PersonSearchViewModel> ValidatingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<PersonSearchViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<IdNameEventArgs> ItemEditStarted { get; set; }

        /// <summary>
        /// Copied to the grid's MultiSelect only in Load, so changing it after Load has no effect
        /// on the grid.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsMultiSelect { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsClosedOnSelection { get; set; }

        /// <summary>
        /// The constructor sets this to true; Load reads it once to show or hide btnDetail.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsEditPersonVisible { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSelectVisible { get; set; }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCloseVisible { get; set; }      
        

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsToolStripVisible { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsDeceasedAndOtherVisible { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IPersonSearchView PersonSearchView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string LastName { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FirstName { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string NationalId { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DateTime? BirthDate { get; set; }

        /// <summary>
        /// Sort key of the form DataPropertyName plus "Asc" or "Desc", for example "BirthdateDesc".
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string OrderBy { get; set; }

        /// <summary>
        /// Explicit interface members map the view's size straight onto the control's own Height
        /// and Width.
        /// </summary>
        int IBaseView.Height
        {
            get { return Height; }
            set { Height = value; }
        }

        int IBaseView.Width
        {
            get { return Width; }
            set { Width = value; }
        }

        private void PersonSearchControl_Load(object sender, EventArgs e)
        {
            // With no scan the control stays inert: no presenter, no binding view and no grid
            // handlers.
            if (!ServiceLocator.HasScanned)
            {
                return;
            }
            _presenter = ServiceLocator.GetPresenter<PersonSearchPresenter>(this);
            BindingView = this.CreateBindingControl<PersonSearchViewModel>(bindingSource1);

            // Search View attributes
            fenrovanGrid1.MultiSelect = IsMultiSelect;
            btnDetail.Visible = IsEditPersonVisible;
            buttonSelect.Visible = IsSelectVisible;
            buttonClose.Visible = IsCloseVisible;

            // Runs after the three Visible assignments, since the arrangement depends on which
            // buttons are visible.
            AlignUtility.AlignRightBasedOnVisibility(buttonSelect, btnDetail, buttonClose);

            // Grid content attributes
            OrderBy = NameAsc;
            // Sort state is set before _presenter.Load(), so OrderBy already holds "NameAsc" when
            // the presenter loads.
            _orderDirection = ListSortDirection.Ascending;
            
            _presenter.Load();
            fenrovanGrid1.ColumnHeaderMouseClick += OnColumnHeaderMouseClick;
            fenrovanGrid1.EnterKeyPressed += fenrovanGrid1_EnterKeyPressed;

            foreach (DataGridViewColumn column in fenrovanGrid1.Columns)
            {
                // Programmatic stops the grid from sorting its own rows; a header click goes to
                // OnColumnHeaderMouseClick, which asks the presenter for a new search instead.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;

                if (column.DataPropertyName == "Name")
                {
                    _oldColumn = column;
                }
            }
        }

        public void EnsureFirstRecordIsSelected()
        {
            //This is a hack to postpone the record selection and allow the UI to refresh before
            //we respond to the selectionChanged event. This fix the issue with the detail screen
            //not being refresh correctly.
            BeginInvoke((Action) (EnsureFirstRecordIsSelectedCore));
        }

        public void Search(bool moveToFirstPage = true)
        {
            _presenter.Search(moveToFirstPage);
        }

        public void Activated()
        {
            _presenter.SelectionChanged();
        }

        public void Deactivated()
        {
            _presenter.Deactivated();
        }

        void OnColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs args)
        {

            // Trace: Name sorted ascending, click Name, giving Descending, a descending glyph and
            // "NameDesc"; click again, giving Ascending, no glyph and "NameAsc". Click the DOB
            // column instead, giving Ascending, the old glyph cleared and "BirthdateAsc". An
            // ascending glyph is never shown.
            DataGridViewColumn column = fenrovanGrid1.Columns[args.ColumnIndex];

            if(_oldColumn == column)
            {
                _orderDirection = _orderDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                if (_orderDirection == ListSortDirection.Descending) _oldColumn.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                else _oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
            else
            {
                _orderDirection = ListSortDirection.Ascending;
                _oldColumn.HeaderCell.SortGlyphDirection = SortOrder.None;
                _oldColumn = column;
            }
            
            OrderBy = _orderDirection == ListSortDirection.Ascending ? column.DataPropertyName + "Asc" : column.DataPropertyName + "Desc";
            // Re-runs the search through the presenter so the new OrderBy takes effect on the
            // results.
            _presenter.Search();
        }

        #region Events
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // The Search button always asks for the first page of results.
            Search(true);
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // The Select button, a double-click and the Enter key all lead to the same presenter
            // Select.
            _presenter.Select();
        }

        private void fenrovanGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            _presenter.Select();
        }

        private void fenrovanGrid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            _presenter.Next();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            _presenter.Previous();
        }
        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fenrovanGrid1_EnterKeyPressed(object sender, EventArgs eventArgs)
        {
            _presenter.Select();
        }

        private void fenrovanGrid1_SelectionChanged(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the presenter runs after the grid has finished handling
            // the selection change.
            BeginInvoke((Action)_presenter.SelectionChanged);
        }

        private void EnsureFirstRecordIsSelectedCore()
        {
            // An empty grid leaves nothing selected. Otherwise row 0 is scrolled to the top and
            // selected, and the scroll position is stored so the grid keeps that row at the top
            // when it reloads.
            if(fenrovanGrid1.Rows.Count > 0)
            {
                //Scroll the first row to top
                fenrovanGrid1.FirstDisplayedScrollingRowIndex = 0;
                //select the first row
                fenrovanGrid1.Rows[0].Selected = true;
                //Save the current scroll position so if the grid reload the data always scroll
                //the first (selected) row to top.
                fenrovanGrid1.StoreScrollPosition();
            }
        }
    }
}
