/*
 * Lists zip codes filtered by code, state and country, and passes every action to a presenter
 * built for this form. The criteria, state and country lists, grid rows and result count all bind
 * through bindingSource1 to one view model. Load shows Select only when IsSelectable, and shows
 * Add, Edit and Delete only when IsAdvancedSearch. Add and Edit create a ZipCodeDetail that is
 * disposed as soon as the presenter call returns.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary>
    /// Zip codes by code, state and country (ZipCodeSearchPresenter). As the Setup ▸ Zip Codes
    /// window (IsAdvancedSearch) codes are added, edited and removed; as a picker (IsSelectable)
    /// the chosen code goes to ItemSelected.
    /// </summary>
    public partial class ZipCodeSearch : BaseForm, IZipCodeSearchView
    {
        private readonly ZipCodeSearchPresenter _presenter;

        public ZipCodeSearch()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<ZipCodeSearchPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<ZipCodeSearchViewModel>(bindingSource1);
            // BindingView must exist before this line, because the validation control is built on
            // it.
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        public IValidatingView<ZipCodeSearchViewModel> ValidatingView { get; set; }

        public IBindingView<ZipCodeSearchViewModel> BindingView { get; set; }

        /// <summary>
        /// Read in Load to show the Select button and on every double-click, so it must be set
        /// before the form loads.
        /// </summary>
        public bool IsSelectable { get; set; }

        public EventHandler<ZipCodeEventArgs> ItemSelected { get; set; }

        public string ZipCode { get; set; }

        /// <summary>
        /// The flag is stored on the presenter, so the form and presenter share one value. Load
        /// reads it to show the edit buttons, so set it before showing the form.
        /// </summary>
        public bool IsAdvancedSearch
        {
            get { return _presenter.IsAdvancedSearch; }
            set { _presenter.IsAdvancedSearch = value; }
        }

        private ZipCode SelectedZipCode
        {
            // Null when no row is selected or the row is not a ZipCode. Edit checks for null;
            // Select and Delete pass the value to the presenter as it is.
            get { return dataGridViewZipCodes.SelectedRowItem as ZipCode; }
        }

        private void ZipCodeSearch_Load(object sender, EventArgs e)
        {
            buttonSelect.Visible = IsSelectable;
            buttonAdd.Visible = IsAdvancedSearch;
            buttonEdit.Visible = IsAdvancedSearch;
            buttonDelete.Visible = IsAdvancedSearch;
            // The Close button has no designer handler, so the presenter's Cancel is its only
            // click handler.
            buttonCancel.Click += _presenter.Cancel;
            _presenter.Load();
        }

        private void ZipCodeSearch_Activated(object sender, EventArgs e)
        {
            // Runs each time the form becomes active, not only when it is first shown.
            _presenter.Activate();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Commits the filter typed so far into the view model the presenter reads.
            Validate();
            _presenter.Search();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.ZipCodeSelected(SelectedZipCode);
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // The detail form is disposed when Add returns, so the presenter has to finish with it
            // inside that call.
            using (var detail = new ZipCodeDetail())
            {
                _presenter.Add(detail);
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            var zipCode = SelectedZipCode;
            if (zipCode == null)
            {
                return;
            }

            // ZipCodeId is set before the presenter receives the form; with no row selected, the
            // button does nothing.
            using (var detail = new ZipCodeDetail { ZipCodeId = zipCode.Id })
            {
                _presenter.Edit(detail);
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete(SelectedZipCode);
        }

        private void dataGridViewZipCodes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which points at no row.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Selection wins: when both flags are set, a double-click picks the row instead of
            // editing it.
            if (IsSelectable)
            {
                _presenter.ZipCodeSelected(SelectedZipCode);
            }
            else if (IsAdvancedSearch)
            {
                // Reuses the Edit handler, including its check for no selected row.
                buttonEdit_Click(sender, e);
            }
        }
    }
}
