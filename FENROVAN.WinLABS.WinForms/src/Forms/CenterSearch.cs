using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// Center search window: an MDI "Advanced Search" that opens the center manager, or a lookup
    /// dialog (LookupOnly) that hands the chosen center to ItemSelected.
    /// </summary>
    public partial class CenterSearch : BaseForm, ICenterSearchView
    {
        private readonly CenterSearchPresenter _presenter;

        public CenterSearch()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<CenterSearchPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<CenterSearchViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        #region ICenterSearchView Members

        public IValidatingView<CenterSearchViewModel> ValidatingView { get; set; }

        public IBindingView<CenterSearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public string CenterNameToSearch { get; set; }

        public bool LookupOnly { get; set; }

        public bool IncludeTraveling { get; set; }

        public bool IncludeYouth { get; set; }

        public bool AddCenter { get; set; }

        #endregion

        #region Event Handlers

        /// <summary>
        /// The flags are set by the caller after construction, so the buttons follow them here.
        /// A name handed in by the caller is searched for straight away.
        /// </summary>
        private void CenterSearch_Load(object sender, EventArgs e)
        {
            buttonAdd.Visible = AddCenter && !LookupOnly;
            buttonSelect.Text = LookupOnly ? "Select" : "Edit";

            _presenter.Load();

            if (!string.IsNullOrEmpty(CenterNameToSearch))
            {
                BindingView.GetBoundViewModel().Name = CenterNameToSearch;
            }
            _presenter.Search();
        }

        private void CenterSearch_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }

        private void CenterSearch_Deactivate(object sender, EventArgs e)
        {
            _presenter.Deactivated();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            _presenter.Search();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectCenter();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewSearchResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row selects nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            SelectCenter();
        }

        private void dataGridViewSearchResults_SelectionChanged(object sender, EventArgs e)
        {
            _presenter.SelectedCenterChanged();
        }

        #endregion

        private void SelectCenter()
        {
            // The presenter reads SelectedCenter without a check, so nothing is done without one.
            if (BindingView.GetBoundViewModel().SelectedCenter == null)
            {
                return;
            }
            _presenter.SelectCenter();
        }
    }
}
