using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    public partial class TournamentSignUpControl : BaseControl, ITournamentSignUpView
    {
        private readonly TournamentSignUpPresenter _presenter;
        public IValidatingView<TournamentSignUpViewModel> ValidatingView { get; set; }
        public IBindingView<TournamentSignUpViewModel> BindingView { get; set; }
        public EventHandler<IdNameEventArgs> ItemSaved { get; set; }

        public long TrnEntryId { get; set; }
        public long SessionId { get; set; }

        public ITournamentManagerView TournamentManagerView
        {
            get
            {
                // Stays null when there is no parent or the parent is not a manager view.
                ITournamentManagerView tournamentManagerView = null;
                if (ParentView != null)
                {
                    tournamentManagerView = ParentView as ITournamentManagerView;
                }

                return tournamentManagerView;
            }
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public TournamentSignUpControl()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<TournamentSignUpPresenter>(this);
        }

        /// <summary>
        /// Handles the Load event of the TournamentSignUpControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void TournamentSignUpControl_Load(object sender, EventArgs e)
        {
            // Nothing is bound or loaded until the locator has scanned.
            if (!ServiceLocator.HasScanned)
                return;

            //Bind view
            BindingView = this.CreateBindingControl<TournamentSignUpViewModel>(bindingSource1);

            //attach view to presenter
            _presenter.Load();
        }

        /// <summary>
        /// Reloads and refreshes the page for the given session id.
        /// </summary>
        public void Reload(long? sessionId)
        {
            // The presenter reloads before the grid is read, so the first-row selection below
            // applies to the new session's entries.
            _presenter.Reload(sessionId);
            // A null session is stored as 0.
            SessionId = sessionId ?? 0;

            //If there are any entries in the grid then select the first row as current /focused row
            if (fenrovanGridEntries.Rows.Count > 0)
            {
                fenrovanGridEntries.Rows[0].Selected = true;
                if (fenrovanGridEntries.SelectedRowItem != null)
                {
                    // When no row item is bound, TrnEntryId keeps its earlier value.
                    TrnEntryId = fenrovanGridEntries.SelectedRowItem.Id;
                }
                // Clearing the box fires TextChanged, but empty text does not parse, so no row is
                // searched.
                textBoxEntryNumber.Text = "";
                textBoxEntryNumber.Focus();
            }
            UpdateFormButtons();
        }

        /// <summary>
        /// Edits selected entry.
        /// </summary>
        public void EditEntry()
        {
            _presenter.Edit();
        }

        /// <summary>
        /// Deletes the selected entry.
        /// </summary>
        public void DeleteEntry()
        {
            // Buttons are refreshed after the delete, so removing the last entry turns off change
            // and delete.
            _presenter.DeleteEntry();
            //Update form buttons
            UpdateFormButtons();
        }

        /// <summary>
        /// Create new entry.
        /// </summary>
        public void CreateNewEntry()
        {
            // The id and the grid selection are cleared before New, so the presenter sees no
            // current entry.
            TrnEntryId = 0;
            fenrovanGridEntries.SelectedRowItem = null;
            if (_presenter.New())
            {
                // The last row is selected only when New succeeds.
                fenrovanGridEntries.SelectLastRowAsCurrentRow();
                UpdateFormButtons();
            }
        }

        #region private methods


        /// <summary>
        /// Handles the CellDoubleClick event of the fenrovanGridEntries control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void fenrovanGridEntries_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            EditEntry();
        }

        /// <summary>
        /// Handles the EnterKeyPressed event of the fenrovanGridEntries control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void fenrovanGridEntries_EnterKeyPressed(object sender, KeyEventArgs e)
        {
            EditEntry();
            // The Enter key is marked handled so it is not processed further after the edit opens.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the TextChanged event of the textBoxEntryNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void textBoxEntryNumber_TextChanged(object sender, EventArgs e)
        {
            var id = 0;
            // TryParse fails on empty text and on numbers too large for an int, and 0 is skipped,
            // so none of these start a search.
            if (int.TryParse(textBoxEntryNumber.Text, out id) && id != 0)
                SelectGridRow(id, entryNumberDataGridViewTextBoxColumn.Name);
        }

        /// <summary>
        /// Selects the grid row corresponding to id given.
        /// </summary>
        /// <param name="id">The Id to search for</param>
        /// <param name="columnName">Name of the column to search in</param>
        private void SelectGridRow(long id, string columnName)
        {
            if (fenrovanGridEntries.Rows.Count > 0)
            {
                // Cells are compared as text against the parsed number, so typing "007" parses to
                // 7 and matches a cell showing "7". The first matching row wins.
                var row = fenrovanGridEntries.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[columnName].Value.ToString().Equals(id.ToString()));
                if (row != null)
                {
                    fenrovanGridEntries[columnName, row.Index].Selected = true;
                    fenrovanGridEntries.StoreScrollPosition();
                }
            }
        }

        /// <summary>
        /// Handles the KeyPress event of the textBoxEntryNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        private void textBoxEntryNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) are let through. Pasted text can still contain
            // other characters, which is why TextChanged parses with TryParse.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        /// <summary>
        /// Handles the PreviewKeyDown event of the textBoxEntryNumber control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PreviewKeyDownEventArgs"/> instance containing the event data.</param>
        private void textBoxEntryNumber_PreviewKeyPress(object sender, PreviewKeyDownEventArgs e)
        {
            // Tab re-runs the lookup for the typed number; every other key is left to TextChanged.
            if (e.KeyData != Keys.Tab)
                return;

            var id = 0;
            if (int.TryParse(textBoxEntryNumber.Text, out id) && id != 0)
                SelectGridRow(id, entryNumberDataGridViewTextBoxColumn.Name);
        }

        /// <summary>
        /// Updates the form buttons based on content of the grid
        /// </summary>
        private void UpdateFormButtons()
        {
            // When the parent is not a tournament manager view, no options are toggled.
            if (TournamentManagerView == null)
                return;

            //Enable edit and delete options when grid contains a current entry
            var hasRows = fenrovanGridEntries.Rows.Count > 0;
            TournamentManagerView.EnableChangeOption(hasRows);
            TournamentManagerView.EnableDeleteOption(hasRows);
        }

        #endregion
    }
}
