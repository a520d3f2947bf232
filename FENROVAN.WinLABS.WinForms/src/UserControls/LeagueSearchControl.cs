/*
 * Lets the user filter leagues by name, center, bowling year, season and active status, shows the
 * matches in a grid, and passes each user action on to a LeagueSearchPresenter taken from the
 * ServiceLocator. The grid, combo boxes and check boxes are bound through ViewModelBindingSource
 * to a LeagueSearchViewModel. The binding view that returns that view model is created only in the
 * Load handler, so every member that calls BindingView.GetBoundViewModel depends on Load having
 * run. Grid selection changes and check box toggles reach the presenter later on the UI thread,
 * while buttons and double-clicks call it at once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.WinForms.Forms.League;
using System.Threading.Tasks;

namespace FENROVAN.WinLABS.WinForms.UserControls
{
    public partial class LeagueSearchControl : BaseControl, ILeagueSearchView
    {
        #region Fields

        /// <summary>
        /// Created in the constructor and also assigned to the base Presenter property, so both
        /// refer to the same instance.
        /// </summary>
        readonly LeagueSearchPresenter _presenter;

        #endregion

        /// <summary>
        /// Holds the person id even while the bowler check box is unchecked, so checking the box
        /// again brings the stored id back.
        /// </summary>
        private long? _personId = null;

        /// <summary>
        /// Raised with the league id as the sender and null event args; while it has a subscriber,
        /// a double-click raises it instead of starting edit or select.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public event EventHandler OnLeagueDoubleClick;

        #region ILeagueSearchView Members

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValidatingView<LeagueSearchViewModel> ValidatingView { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IBindingView<LeagueSearchViewModel> BindingView { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<CenterIdSessionIdEventArg> LeagueSelectButton { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<NullableCenterIdSessionIdEventArg> LeagueSelectionChanged { get; set; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EventHandler<CenterIdSessionIdEventArg> LeagueEditButton { get; set; }

        public bool ShowCenterName
        {
            // Both accessors go through GetColumns, which throws if the grid has no column named
            // "CenterName".
            get { return GetColumns("CenterName").Visible; }
            set { GetColumns("CenterName").Visible = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long CenterId { get; set; }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? LeagueId { get; set; }

        /// <summary>
        /// Yields the stored id only while LeagueOfBowlerCheck is checked, so an unchecked box
        /// turns a set id into null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long? PersonId
        {
            get
            {
                if (LeagueOfBowlerCheck.Checked)
                    return _personId;
                return null;
            }
            set
            {
                _personId = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsSelectable { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsCenterSelectionEnabled
        {
            get
            {
                return comboBoxAvailableCenters.Enabled;
            }
            set
            {
                comboBoxAvailableCenters.Enabled = value;
            }
        }

        public bool UseLeagueOfBowler
        {
            get { return LeagueOfBowlerCheck.Visible; }
            // Showing the bowler check box moves ActiveCheck to 6 pixels past its right edge;
            // hiding the box leaves ActiveCheck where it is.
            set 
            { 
                LeagueOfBowlerCheck.Visible = value;

                if(value)
                    ActiveCheck.Left = LeagueOfBowlerCheck.Right + 6;
            }
        }

        public bool ShowCancel
        {
            get { return buttonCancel.Visible; }
            // Aligns the Select button beside the Cancel button when Cancel is shown, or against
            // the control's own width when it is hidden.
            set
            {
                buttonCancel.Visible = value;
                if (value)
                    buttonSelect.Left = AlignUtility.GetLeft(buttonSelect, buttonCancel);
                else
                    buttonSelect.Left = AlignUtility.GetLeft(buttonSelect, this.Width);
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsAdvancedSearch { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool CanChangeLastSelection { get; set; }

        public LeagueSearchItemViewModel SelectedLeague
        {
            // Returns null before Load has created BindingView or when no view model is bound.
            get { 

                if (BindingView == null)
                    return null;

                var viewModel = BindingView.GetBoundViewModel();
                
                if (viewModel == null)
                    return null;

                return viewModel.SelectedLeague;
            }
        }

        #endregion

        #region Contructor

        /// <summary>
        /// InitializeComponent runs first so the controls exist before the presenter is handed this
        /// view.
        /// </summary>
        public LeagueSearchControl()
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            _presenter = ServiceLocator.GetPresenter<LeagueSearchPresenter>(this);
            Presenter = _presenter;

            CanChangeLastSelection = true;
        }

        #endregion

        #region Events

        /// <summary>
        /// BindingView is assigned only here, and ParentView must already be set when Load fires.
        /// </summary>
        private void LeagueSearchControl_Load(object sender, EventArgs e)
        {
            BindingView = ParentView.CreateBindingControl<LeagueSearchViewModel>(ViewModelBindingSource);

            if (IsSelectable)
                buttonSelect.Text = "Select";
            else
                buttonSelect.Text = "Edit";
        }

        #endregion

        #region ILeagueSearchView Members

        public ILeagueDetailView CreateDetailView(long centerId, long? leagueId)
        {
            return new LeagueDetail { CenterIdToLoad = centerId, SessionIdToLoad = leagueId };
        }

        /// <summary>
        /// Does nothing when no league is selected; the LeagueRegister is disposed as soon as
        /// presenter.Register returns.
        /// </summary>
        public void Register()
        {
            var viewModel = BindingView.GetBoundViewModel();

            if (viewModel.SelectedLeague == null)
                return;

            using (var leagueRegister = new LeagueRegister(viewModel.SelectedLeague.Id, viewModel.SelectedLeague.Name))
            {
                _presenter.Register(leagueRegister);
            }
        }


        public void Add()
        {
            _presenter.Add();
        }

        public void RefreshList()
        {
            _presenter.RefreshList();
        }

        public void Delete()
        {
            _presenter.Delete();
        }

        public void SelectBowlerTab(long leagueId)
        {
            // Raises the same event as a grid double-click, passing leagueId as the sender.
            EventHandler handler = OnLeagueDoubleClick;

            if (handler != null)
                handler(leagueId, null);
        }

        /// <summary>
        /// Sets center, person and league on the control before the presenter loads, and the
        /// presence of personId decides whether the bowler check box is shown.
        /// </summary>
        public void Reload(long centerId, long? leagueId, long? personId)
        {
            CenterId = centerId;
            UseLeagueOfBowler = personId.HasValue;
            PersonId = personId;
            LeagueId = leagueId;

            _presenter.Load();
            var viewModel = BindingView.GetBoundViewModel();

            // If loading left a different center in the view model, the requested centerId
            // replaces it.
            if (viewModel.CenterId != centerId)
                viewModel.CenterId = centerId;
        }

        public void Edit()
        {
            _presenter.Edit();
        }

        public void SelectLeague(LeagueSearchItemViewModel newLeague)
        {
            dataGridViewSearchResults.SelectedRowItem = newLeague;
        }

        #endregion

        #region Private Member Functions

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            _presenter.Search();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.StartLeagueEditOrSelect();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void comboBoxAvailableCenters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while the binding view is loading, so filling the center list does not run a
            // center selection.
            if (BindingView.IsLoading)
                return;

            _presenter.CenterSelected();
        }

        private void dataGridViewSearchResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var viewModel = BindingView.GetBoundViewModel();
            // A subscriber to OnLeagueDoubleClick takes priority; edit or select starts only when
            // LeagueSelectButton is set and nobody has subscribed.
            if (viewModel.SelectedLeague != null)
            {
                EventHandler handler = OnLeagueDoubleClick;

                if (handler != null)
                    handler(viewModel.SelectedLeague.League.Id, null);
                else if (LeagueSelectButton != null)
                    _presenter.StartLeagueEditOrSelect();
            }
        }

        private void dataGridViewSearchResults_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Both check boxes share this handler. ActiveChanged is started as a task on the UI
        /// synchronization context, so it runs after this handler returns. The bowling year combo
        /// follows ActiveCheck even when it is the bowler box that changed.
        /// </summary>
        private void ActiveCheck_CheckedChanged(object sender, EventArgs e)
        {
            var ts = TaskScheduler.FromCurrentSynchronizationContext();
            new System.Threading.Tasks.Task(_presenter.ActiveChanged).Start(ts);
            BowlYearComboBox.Enabled = ActiveCheck.Checked;
        }

        private DataGridViewColumn GetColumns(string centername)
        {
            // Looks the column up by its Name property, not by its header text.
            var column = dataGridViewSearchResults.Columns[centername];

            if (column == null)
                throw new Exception("Column not found: " + centername);

            return column;
        }

        /// <summary>
        /// On a non-empty result with nothing selected, the first row is selected and copied into
        /// the view model and LeagueId. If a league is already selected, LeagueId is filled only
        /// when unset. An empty grid changes nothing.
        /// </summary>
        private void dataGridViewSearchResults_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            var gv = (DataGridView)sender;
            if (gv.Rows.Count > 0)
            {
                var viewModel = BindingView.GetBoundViewModel();
                if (viewModel.SelectedLeague == null)
                {
                    gv.Rows[0].Selected = true;
                    viewModel.SelectedLeague = (LeagueSearchItemViewModel)dataGridViewSearchResults.SelectedRowItem;
                    LeagueId = viewModel.SelectedLeague.League.Id;
                }
                else if (!LeagueId.HasValue)
                {
                    LeagueId = viewModel.SelectedLeague.League.Id;
                }
            }
        }

        private void dataGridViewSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            // Selection changes are dropped until ServiceLocator.HasScanned is true; after that
            // BeginInvoke posts the presenter call to run after the grid's event finishes.
            if (!ServiceLocator.HasScanned)
                return;

            BeginInvoke(new Action(_presenter.LeagueSelectionChanged));
        }

        /// <summary>
        /// Unlike the grid event, this calls the presenter synchronously.
        /// </summary>
        public void Activated()
        {
            _presenter.LeagueSelectionChanged();
        }

        public void Deactivated()
        {
            _presenter.Deactivated();
        }

        #endregion
    }
}
