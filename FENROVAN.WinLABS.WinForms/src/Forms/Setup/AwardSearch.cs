/*
 * Provides the award search window, which passes its add, edit, delete, load, activate and search
 * actions to an AwardSearchPresenter obtained from ServiceLocator. Filter values and results live
 * in the AwardSearchViewModel bound through bindingSource1, and each handler reads that model
 * through BindingView. The two ownership radio buttons have no data binding, so Search copies them
 * into the model before each presenter call, and Load copies the model's values back into them.
 * LookupOnly turns the form into a picker: a double-click then hands the selected award to
 * ItemSelected and closes the form instead of opening it for editing.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    public partial class AwardSearch : BaseForm, IAwardSearchView
    {
        #region IValidatingView Implementation
        public IValidatingView<AwardSearchViewModel> ValidatingView { get; set; }
        #endregion
        #region IBindingView Implementation
        /// <summary>
        /// Set in the constructor; Search, Load and the double-click handler all read the bound
        /// view model through it.
        /// </summary>
        public IBindingView<AwardSearchViewModel> BindingView { get; set; }
        #endregion
        private readonly AwardSearchPresenter _presenter;

        /// <summary>
        /// A delegate property rather than an event; it is only invoked in lookup mode, and if it
        /// is null a double-click leaves the form open.
        /// </summary>
        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }

        /// <summary>
        /// When true, double-click selects instead of editing, and the Edit button is never enabled
        /// by row entry and is disabled after load.
        /// </summary>
        public bool LookupOnly { get; set; }

        public AwardSearch()
		{
			InitializeComponent();
            // The presenter is created with this form as its view and is also stored in the base
            // Presenter property.
            _presenter = ServiceLocator.GetPresenter<AwardSearchPresenter>(this);
		    Presenter = _presenter;
            // Register bindings
            BindingView = CreateBindingControl<AwardSearchViewModel>(bindingSource1);

            dataGridViewSearchResults.CellFormatting += DataGridViewSearchResultsOnCellFormatting;
        }

        /// <summary>
        /// Colours the whole row red when its award is not currently available and black otherwise.
        /// It acts only on column 0, so the row style is set once per row. RowIndex -1 (the header
        /// row) is skipped. The black branch is needed because the colour stays on the row's
        /// DefaultCellStyle and must be reset when the bound item changes.
        /// </summary>
        private void DataGridViewSearchResultsOnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow dataGridViewRow = dataGridViewSearchResults.Rows[e.RowIndex];
                AwardSearchRowModel rowModel = dataGridViewRow.DataBoundItem as AwardSearchRowModel;
                if (rowModel != null && !rowModel.IsCurrentlyAvailable)
                {
                    dataGridViewRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    dataGridViewRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                }
            }

        }
        #region Event Handlers

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            _presenter.Add();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Executes the search.
        /// </summary>
        private void Search()
        {
            AwardSearchViewModel model = BindingView.GetBoundViewModel();
            // The radio buttons are not bound, so their state is written to the model here before
            // the presenter searches.
            model.IsLocal = radioButtonOwnedByLocal.Checked;
            model.IsOwnbedByFENROVAN = radioButtonOwnedByFENROVAN.Checked;
            _presenter.Search();
        }

        /// <summary>
        /// Handles the RowEnter event of the dataGridViewSearchResults control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dataGridViewSearchResults_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!LookupOnly)
            {
                buttonView.Enabled = e.RowIndex > -1;
            }
        }

        /// <summary>
        /// Handles the CellDoubleClick event of the dataGridViewSearchResults control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs" /> instance containing the event data.</param>
        private void dataGridViewSearchResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!LookupOnly)
            {
                _presenter.Edit();
            }
            else
            {
                // Lookup mode: with no selected award, nothing happens and the form stays open.
                AwardSearchViewModel viewModel = BindingView.GetBoundViewModel();
                if (viewModel.SelectedAward == null)
                {
                    return;
                }

                EventHandler<IdNameEventArgs> itemSelected = ItemSelected;
                if (itemSelected != null)
                {
                    itemSelected(this, new IdNameEventArgs(viewModel.SelectedAward, viewModel.SelectedAward.Name));
                    // Close runs only after a handler has received the selection.
                    Close();
                }
            }
        }

        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        /// <summary>
        /// Handles the Load event of the AwardSearch control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void AwardSearch_Load(object sender, EventArgs e)
        {
            // The presenter loads first so that the model's IsLocal value is ready to copy.
            // Setting a radio to checked raises its CheckedChanged handler, so a load with IsLocal
            // true runs Search immediately.
            _presenter.Load();
            AwardSearchViewModel viewModel = BindingView.GetBoundViewModel();
            radioButtonOwnedByLocal.Checked = viewModel.IsLocal;
            radioButtonOwnedByFENROVAN.Checked = viewModel.IsOwnbedByFENROVAN;
            if (LookupOnly)
            {
                buttonView.Enabled = false;
            }
        }

        private void AwardSearch_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }


        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        /// <summary>
        /// Switching owner raises CheckedChanged on both radio buttons, so Search runs twice. Only
        /// the newly checked button changes the Add and Delete state, which are also bound to
        /// IsLocal.
        /// </summary>
        private void radioButtonFENROVAN_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked)
            {
                buttonAdd.Enabled = false;
                buttonDelete.Enabled = false;
            }
            Search();
        }

        private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked)
            {
                buttonAdd.Enabled = true;
                buttonDelete.Enabled = true;
            }
            Search();
        }
        #endregion

        #region IAwardSearchView Implementation
        /// <summary>
        /// These explicit IBaseView members pass through to the Form's own Modal, Height, Width and
        /// Closed.
        /// </summary>
        bool IBaseView.Modal { get { return Modal; } }

        int IBaseView.Height { get { return Height; } set { Height = value; } }

        int IBaseView.Width { get { return Width; } set { Width = value; } }

        event EventHandler IBaseView.Closed
        {
            add { Closed += value; }
            remove { Closed -= value; }
        } 
        #endregion
    }
}
