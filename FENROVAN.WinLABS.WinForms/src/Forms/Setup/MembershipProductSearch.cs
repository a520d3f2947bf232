/*
 * A Windows Forms list of membership products that passes every search, edit, copy, delete and
 * wizard request to a presenter obtained from the service locator. The filter fields and grid are
 * data-bound to a view model through bindingSource1. The form reads the current selection back
 * from that view model. In lookup mode it instead hands the selected product to the ItemSelected
 * handler and closes. Each row is recoloured while the grid formats it, using the presenter's
 * availability check.
 */
using System;
using System.Drawing;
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
    /// Setup ▸ Membership Products: the products filtered by name, code, hidden and availability
    /// (MembershipProductSearchPresenter); edit, copy, delete, and the product wizard. Products not
    /// available today are shown in red.
    /// </summary>
    public partial class MembershipProductSearch : BaseForm, IMembershipProductSearchView
    {
        private readonly MembershipProductSearchPresenter _presenter;

        public MembershipProductSearch()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<MembershipProductSearchPresenter>(this);
            Presenter = _presenter;
            // The validation view takes the binding view as an argument, so BindingView has to be
            // created first; both share bindingSource1.
            BindingView = CreateBindingControl<MembershipProductSearchViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);

            dataGridViewProducts.CellFormatting += dataGridViewProducts_CellFormatting;
        }

        public IValidatingView<MembershipProductSearchViewModel> ValidatingView { get; set; }

        public IBindingView<MembershipProductSearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public bool LookupOnly { get; set; }

        /// <summary>
        /// Set when no product is available today: the wizard opens as soon as the list is shown.
        /// </summary>
        public bool ShowProductWizardOnShown { get; set; }

        private void MembershipProductSearch_Load(object sender, EventArgs e)
        {
            // Lookup mode shows only Select, while management mode shows Edit, Copy, Delete and
            // Wizard instead.
            buttonSelect.Visible = LookupOnly;
            buttonEdit.Visible = !LookupOnly;
            buttonCopy.Visible = !LookupOnly;
            buttonDelete.Visible = !LookupOnly;
            buttonWizard.Visible = !LookupOnly;
            _presenter.Load();
        }

        private void MembershipProductSearch_Shown(object sender, EventArgs e)
        {
            // Runs in Shown rather than Load, so the list is already visible when the wizard opens
            // on top of it.
            if (ShowProductWizardOnShown)
            {
                _presenter.ShowWizardForFirstTime();
            }
        }

        private void MembershipProductSearch_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }

        private void dataGridViewProducts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Acts once per row, on column 0 only, and skips the header (row index -1); the colour
            // goes on the row's default style, so it covers every column.
            if (e.ColumnIndex != 0 || e.RowIndex < 0)
            {
                return;
            }

            DataGridViewRow row = dataGridViewProducts.Rows[e.RowIndex];
            var product = row.DataBoundItem as MembershipProduct;
            // For example, a product the presenter reports as unavailable makes its row red, while
            // a row not bound to a MembershipProduct stays black.
            row.DefaultCellStyle.ForeColor = product != null && !_presenter.IsAvailable(product) ? Color.Red : Color.Black;
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void checkBoxFilter_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void Search()
        {
            // Commits the filter typed so far into the view model the presenter reads.
            Validate();
            _presenter.Search();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Edit and Copy return silently when the bound view model has no selected product.
            if (BindingView.GetBoundViewModel().SelectedProduct == null)
            {
                return;
            }
            _presenter.Edit();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            if (BindingView.GetBoundViewModel().SelectedProduct == null)
            {
                return;
            }
            _presenter.Copy();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonWizard_Click(object sender, EventArgs e)
        {
            _presenter.ShowWizard();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectProduct();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewProducts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row is ignored; elsewhere it selects in lookup mode and
            // edits otherwise.
            if (e.RowIndex < 0)
            {
                return;
            }

            if (LookupOnly)
            {
                SelectProduct();
            }
            else
            {
                _presenter.Edit();
            }
        }

        /// <summary>
        /// The chosen product goes to the ItemSelected handler and the search closes.
        /// </summary>
        private void SelectProduct()
        {
            var product = BindingView.GetBoundViewModel().SelectedProduct;
            // The handler is copied to a local before the null check, so the value checked is the
            // one invoked.
            var handler = ItemSelected;
            if (product == null || handler == null)
            {
                return;
            }

            // The product is passed together with its Alias as the name.
            handler(this, new IdNameEventArgs(product, product.Alias));
            // The form closes only after the handler returns, and stays open when nothing is
            // selected or no handler is set.
            Close();
        }
    }
}
