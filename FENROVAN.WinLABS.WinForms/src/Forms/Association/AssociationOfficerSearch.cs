/*
 * Lists association officials in a grid and lets the user filter, add, copy, edit and delete them,
 * handing every action to AssociationOfficialSearchPresenter. The controls are bound through
 * bindingSource1 to an AssociationOfficialSearchViewModel. Its Roles and Officials lists feed the
 * role combo box and the grid, and the grid's selected row is bound to its SelectedOfficial. The
 * handlers only forward to the presenter, which reads the filter and the selection from that view
 * model.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Association
{
    /// <summary>
    /// The association's officials, filtered by name, role and current term
    /// (AssociationOfficialSearchPresenter); add, copy, edit and delete open the officer dialog.
    /// </summary>
    public partial class AssociationOfficerSearch : BaseForm, IAssociationOfficialSearchView
    {
        private readonly AssociationOfficialSearchPresenter _presenter;

        public AssociationOfficerSearch()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationOfficialSearchPresenter>(this);
            Presenter = _presenter;
            // InitializeComponent must run first because bindingSource1 is created there. The
            // validation control below takes BindingView, so it has to be built after it.
            BindingView = CreateBindingControl<AssociationOfficialSearchViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);
        }

        public IValidatingView<AssociationOfficialSearchViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationOfficialSearchViewModel> BindingView { get; set; }

        private void AssociationOfficerSearch_Load(object sender, EventArgs e)
        {
            _presenter.Load();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Commits the filter typed so far into the view model the presenter reads.
            Validate();
            _presenter.Search();
        }

        /// <summary>
        /// The check box writes its own value on property change, but the name boxes write only on
        /// validation, so Validate is still needed before searching with the typed names.
        /// </summary>
        private void checkBoxCurrentOnly_Click(object sender, EventArgs e)
        {
            Validate();
            _presenter.Search();
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            _presenter.SelectOfficial();
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            _presenter.CopyOfficer();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewOfficials_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1, so only data rows open the
            // selected official, the same path as the Edit button.
            if (e.RowIndex > -1)
            {
                _presenter.SelectOfficial();
            }
        }
    }
}
