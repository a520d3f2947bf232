/*
 * Lets the user search associations and choose one. The constructor wires the presenter and the
 * binding and validation helpers over bindingSource1, and sets the display flags. Load copies
 * those flags onto the buttons and grid columns. Searching disables the search panel and calls the
 * presenter. Select, from the button or a double-click, needs a SelectedAssociation in the bound
 * view model; it notifies the presenter and closes with DialogResult.OK. Details and Import also
 * go through the presenter, and Import reruns the search afterwards.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// Searches the FENROVAN associations by name or number (AssociationSearchPresenter); a row can
    /// be selected (ItemSelected), opened in the details view, and the association file imported.
    /// </summary>
    public partial class AssociationSearch : BaseForm, IAssociationSearchView
    {
        private readonly AssociationSearchPresenter _presenter;

        public AssociationSearch()
        {
            InitializeComponent();

            _presenter = ServiceLocator.GetPresenter<AssociationSearchPresenter>(this);
            Presenter = _presenter;
            BindingView = CreateBindingControl<AssociationSearchViewModel>(bindingSource1);
            ValidatingView = CreateValidationControl(bindingSource1, BindingView);

            // These are defaults; ShowImportButton stays false unless a caller sets it. Visibility
            // is applied only in the Load handler, so a caller must change these flags before the
            // form loads. AllowSelect and AllowDetails are also read again on every double-click.
            AllowSelect = true;
            AllowDetails = true;
            ShowPresident = true;
            ShowManager = true;
        }

        public IValidatingView<AssociationSearchViewModel> ValidatingView { get; set; }

        public IBindingView<AssociationSearchViewModel> BindingView { get; set; }

        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        public bool AllowSelect { get; set; }

        public bool AllowDetails { get; set; }

        /// <summary>
        /// This property is write-only. Because the label, text box and Search button are children
        /// of panelSearch, they are enabled or disabled together.
        /// </summary>
        public bool PanelEnabled
        {
            set { panelSearch.Enabled = value; }
        }

        public bool ShowImportButton { get; set; }

        public bool ShowPresident { get; set; }

        public bool ShowManager { get; set; }

        /// <summary>
        /// Scrolls the grid so the first selected row becomes the top visible row. It does nothing
        /// when no row is selected, for example after an empty result.
        /// </summary>
        public void MakeSelectionTopOfList()
        {
            if (dataGridViewAssociations.SelectedRows.Count > 0)
            {
                dataGridViewAssociations.FirstDisplayedScrollingRowIndex = dataGridViewAssociations.SelectedRows[0].Index;
            }
        }

        private void AssociationSearch_Load(object sender, EventArgs e)
        {
            buttonSelect.Visible = AllowSelect;
            buttonDetails.Visible = AllowDetails;
            buttonImport.Visible = ShowImportButton;
            presidentNameColumn.Visible = ShowPresident;
            managerNameColumn.Visible = ShowManager;

            // The first search runs in the background; the panel comes back when it ends.
            PanelEnabled = false;
            _presenter.Load();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Commits the search term typed so far into the view model the presenter reads.
            Validate();
            // The panel is disabled so a second search can't start while one runs. This form's
            // code never sets it back to true.
            PanelEnabled = false;
            _presenter.Search();
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            SelectAssociation();
        }

        private void buttonDetails_Click(object sender, EventArgs e)
        {
            // Nothing is opened when the grid is empty or has no selection.
            if (BindingView.GetBoundViewModel().SelectedAssociation == null)
            {
                return;
            }
            _presenter.OpenAssociationDetail();
        }

        private void buttonImport_Click(object sender, EventArgs e)
        {
            // The import data object is disposed as soon as ImportAssociation returns. The search
            // then reruns with the current term.
            using (var associationImportData = ServiceLocator.GetObject<IAssociationImportData>())
            {
                _presenter.ImportAssociation(associationImportData);
            }
            _presenter.Search();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dataGridViewAssociations_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the column header gives RowIndex -1 and is ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // Select takes priority when both flags are set; with neither set, a double-click does
            // nothing.
            if (AllowSelect)
            {
                SelectAssociation();
            }
            else if (AllowDetails)
            {
                _presenter.OpenAssociationDetail();
            }
        }

        /// <summary>
        /// The chosen association goes to the ItemSelected handler and the search closes.
        /// </summary>
        private void SelectAssociation()
        {
            if (BindingView.GetBoundViewModel().SelectedAssociation == null)
            {
                return;
            }

            _presenter.AssociationSelected();
            // DialogResult is set before Close so a caller using ShowDialog receives OK. The Close
            // button reports Cancel instead.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
