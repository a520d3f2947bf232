/*
 * Lets the user filter achievements and list the matches in a grid, and can either edit them or,
 * in lookup mode, hand one back to a caller. The constructor gets the presenter and wraps
 * bindingSource1 so that BindingView returns the view model that the designer bindings edit. The
 * owner and hide radio buttons have no data binding, so Search copies them into the view model
 * before calling the presenter, and Load copies them back after the presenter has loaded. When
 * LookupOnly is set, a double click or Select raises ItemSelected and closes the form instead of
 * editing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    public partial class AchievementSearch : BaseForm, IAchievementSearchView
    {
        private readonly AchievementSearchPresenter _presenter;

        #region Constructors

        public AchievementSearch()
        {
            InitializeComponent();

            _presenter = Common.ServiceLocator.GetPresenter<AchievementSearchPresenter>(this);
            Presenter = _presenter;

            // Search, Load and GetSelectedAchievement all read the view model through this
            // wrapper, so it must wrap bindingSource1, the source behind the designer bindings.
            BindingView = this.CreateBindingControl<AchievementSearchViewModel>(bindingSource1);

            dataGridViewSearchResults.CellFormatting += DataGridViewSearchResultsOnCellFormatting;
        }

        /// <summary>
        /// Runs only for the Name column, and only for data rows, since a RowIndex of -1 is the
        /// header. It colours the whole row, red when the item is not currently available.
        /// </summary>
        private void DataGridViewSearchResultsOnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //Name column is the first column.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow achievementRow = dataGridViewSearchResults.Rows[e.RowIndex];
                var model = achievementRow.DataBoundItem as AchievementSearchRowModel;
                if (model != null && model.IsCurrentlyAvailable == false)
                {
                    achievementRow.DefaultCellStyle.ForeColor = Color.Red;
                    return;
                }

                // Row styles persist, so a row must be reset to black; without this, a row that
                // once showed an unavailable item would stay red.
                achievementRow.DefaultCellStyle.ForeColor = Color.Black;
            }
        }
        #endregion

        #region Action Event Handlers

        private void buttonAdd_Click(object sender, EventArgs e) // Add New button event handler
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
        /// The radio states must be copied before _presenter.Search reads the view model. For
        /// example, with FENROVAN checked, IsOwnedByFENROVAN becomes true and IsOwnedbyLocal false.
        /// </summary>
        private void Search()
        {
            var viewmodel = BindingView.GetBoundViewModel();
            viewmodel.IsOwnedByFENROVAN = radioButtonOwnedByFENROVAN.Checked;
            viewmodel.IsOwnedbyLocal = radioButtonOwnedByLocal.Checked;
            viewmodel.IsAdultAndYouth = radioButtonHideNone.Checked;
            viewmodel.IsYouthHidden = radioButtonHideYouth.Checked;
            viewmodel.IsAdultHidden = radioButtonHideAdult.Checked;
            _presenter.Search();
        }


        private void dataGridViewSearchResults_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!LookupOnly)
            {
                // In lookup mode Edit stays disabled, as Load set it.
                buttonView.Enabled = e.RowIndex > -1;
            }

        }

        private void dataGridViewSearchResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!LookupOnly)
            {
                _presenter.Edit();
            }
            else
            {
                GetSelectedAchievement();
            }

        }

        /// <summary>
        /// Returns early when nothing is selected. The form closes only if something subscribed to
        /// ItemSelected, so with no subscriber it stays open.
        /// </summary>
        private void GetSelectedAchievement()
        {
            var boundView = BindingView.GetBoundViewModel();

            if (boundView.SelectedAchievement == null)
            {
                return;
            }
            EventHandler<IdNameEventArgs> handler = ItemSelected;
            if (handler != null)
            {

                handler(this, new IdNameEventArgs(boundView.SelectedAchievement, boundView.SelectedAchievement.Name));

                Close();
            }
        }

        /// <summary>
        /// Wired to buttonView, the Edit button, not to buttonSelect.
        /// </summary>
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            _presenter.Edit();
        }

        #endregion

        private void AchievementSearch_Load(object sender, EventArgs e)
        {
            // The presenter loads first so that the flags copied below exist. Setting a radio
            // button to checked raises its CheckedChanged handler, which runs Search, so loading
            // can start a search.
            _presenter.Load();
            var bindingviewmodel = BindingView.GetBoundViewModel();

            radioButtonOwnedByFENROVAN.Checked = bindingviewmodel.IsOwnedByFENROVAN;
            radioButtonOwnedByLocal.Checked = bindingviewmodel.IsOwnedbyLocal;
            radioButtonHideNone.Checked = bindingviewmodel.IsAdultAndYouth;
            radioButtonHideYouth.Checked = bindingviewmodel.IsYouthHidden;
            radioButtonHideAdult.Checked = bindingviewmodel.IsAdultHidden;
            if (LookupOnly)
            {
                buttonView.Enabled = false;
                buttonSelect.Visible = true;
            }
        }

        private void AchievementSearch_Activated(object sender, EventArgs e)
        {
            _presenter.Activate();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            _presenter.Delete();
        }

        /// <summary>
        /// CheckedChanged fires both when a button is checked and when it is unchecked. Switching
        /// owner therefore raises two events, and each one runs Search.
        /// </summary>
        private void radioButtonFENROVAN_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                buttonAdd.Enabled = false;
                buttonDelete.Enabled = false;
            }
            Search();
        }

        /// <summary>
        /// Mirrors the FENROVAN handler. Here choosing local ownership enables Add and Delete.
        /// </summary>
        private void radioButtonLocal_CheckedChanged(object sender, EventArgs e)
        {
            var radioButton = sender as RadioButton;
            if (radioButton.Checked)
            {
                buttonAdd.Enabled = true;
                buttonDelete.Enabled = true;
            }
            Search();
        }

        /// <summary>
        /// Acts only in lookup mode, the only mode in which Load makes this button visible.
        /// </summary>
        private void buttonSelect_Click_1(object sender, EventArgs e)
        {
            if (LookupOnly)
            {
                GetSelectedAchievement();
            }
        }


        public IValidatingView<AchievementSearchViewModel> ValidatingView { get; set; }
        public IBindingView<AchievementSearchViewModel> BindingView { get; set; }
        public EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        /// <summary>
        /// Read in Load, so it must be set before the form loads; otherwise the Select button stays
        /// hidden.
        /// </summary>
        public bool LookupOnly { get; set; }

    }
}
