using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    /// <summary>
    /// Updates the games, pins and averages of a league's bowlers in one grid. A row is saved when
    /// the user leaves it after changing it, or with Save.
    /// </summary>
    public partial class BowlerAverageUpdate : BaseForm, IBowlerAverageUpdateView
    {
        private readonly BowlerAverageUpdatePresenter _presenter;

        /// <summary>
        /// Set when a cell of the current row was edited; cleared once that row is saved.
        /// </summary>
        private bool _rowChanged;

        public BowlerAverageUpdate()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<BowlerAverageUpdatePresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<BowlerAverageUpdateViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region IBowlerAverageUpdateView Members

        public IValidatingView<BowlerAverageUpdateViewModel> ValidatingView { get; set; }

        public IBindingView<BowlerAverageUpdateViewModel> BindingView { get; set; }

        public long LeagueId { get; set; }

        public BowlerSearchViewModel SearchModel { get; set; }

        public SortableBindingList<BowlerSearchPersonViewModel> Bowlers { get; set; }

        public IBaseView CreatingView { get; set; }

        public EventHandler<IdNameEventArgs> Updated { get; set; }

        public void SelectBowler(long personId)
        {
            foreach (DataGridViewRow row in dataGridViewBowlers.Rows)
            {
                var bowler = row.DataBoundItem as BowlerPersonAverageViewModel;
                if (bowler != null && bowler.PersonId == personId)
                {
                    dataGridViewBowlers.CurrentCell = row.Cells[gamesColumn.Index];
                    return;
                }
            }
        }

        #endregion

        #region Event Handlers

        private void BowlerAverageUpdate_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        /// <summary>
        /// Games and pins give the calculated average; a typed average is checked against them.
        /// </summary>
        private void dataGridViewBowlers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            var bowler = dataGridViewBowlers.Rows[e.RowIndex].DataBoundItem as BowlerPersonAverageViewModel;
            if (bowler == null)
            {
                return;
            }
            _rowChanged = true;

            if (e.ColumnIndex == gamesColumn.Index || e.ColumnIndex == pinsColumn.Index)
            {
                _presenter.CalculateAverage(bowler);
            }
            else if (e.ColumnIndex == averageColumn.Index)
            {
                var response = _presenter.ValidateAverage(bowler);
                if (!response.IsSuccessful)
                {
                    SendWarningMessage(string.Join(Environment.NewLine, response.GetAllValidationMessages().Select(m => m.Message)));
                }
            }
        }

        /// <summary>
        /// Runs before the selection moves on, so the selected bowler is still the edited row.
        /// </summary>
        private void dataGridViewBowlers_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (!_rowChanged)
            {
                return;
            }
            _rowChanged = false;
            _presenter.Save();
        }

        /// <summary>
        /// Rows whose averages may not be changed are shown read-only.
        /// </summary>
        private void dataGridViewBowlers_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewBowlers.Rows)
            {
                var bowler = row.DataBoundItem as BowlerPersonAverageViewModel;
                if (bowler != null)
                {
                    row.ReadOnly = bowler.DoNotAllowUpdates || !bowler.CanEditAverages;
                }
            }
        }

        private void buttonAddBowler_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            dataGridViewBowlers.EndEdit();
            _rowChanged = false;
            _presenter.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
