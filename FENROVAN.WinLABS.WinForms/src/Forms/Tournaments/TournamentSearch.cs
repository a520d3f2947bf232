/*
 * Puts the search control and the Open and Close buttons in a window, and meets the view contract
 * by delegation: every property getter and setter and both public methods read or write the same
 * member of tournamentSearchControl1. The form keeps no state of its own, so a presenter bound
 * through it works directly on the control. The control field is set only inside
 * InitializeComponent, so nothing here may touch it before that call.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    /// <summary>
    /// The "Advanced Search" window for tournaments: the search control, with Open to show the
    /// selected tournament in its manager. The view members are those of the embedded control.
    /// </summary>
    public partial class TournamentSearch : BaseForm, ITournamentSearchView
    {
        public TournamentSearch()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the control field is null until then.
            // The form turns editing on by default, and any later write to IsEditable replaces
            // that value.
            tournamentSearchControl1.IsEditable = true;
        }

        /// <summary>
        /// A binding view assigned here goes to the control, not to the form, and reading it
        /// returns whatever the control currently holds.
        /// </summary>
        public IBindingView<TournamentSearchViewModel> BindingView
        {
            get { return tournamentSearchControl1.BindingView; }
            set { tournamentSearchControl1.BindingView = value; }
        }

        public IValidatingView<TournamentSearchViewModel> ValidatingView
        {
            get { return tournamentSearchControl1.ValidatingView; }
            set { tournamentSearchControl1.ValidatingView = value; }
        }

        public Tournament SelectedTournament
        {
            get { return tournamentSearchControl1.SelectedTournament; }
            set { tournamentSearchControl1.SelectedTournament = value; }
        }

        public long SelectedTournamentId
        {
            get { return tournamentSearchControl1.SelectedTournamentId; }
            set { tournamentSearchControl1.SelectedTournamentId = value; }
        }

        /// <summary>
        /// ItemSelected and ItemPopulated are delegate-typed properties, not events. Callers assign
        /// them with =, and the value is stored on the control.
        /// </summary>
        public EventHandler<IdNameEventArgs> ItemSelected
        {
            get { return tournamentSearchControl1.ItemSelected; }
            set { tournamentSearchControl1.ItemSelected = value; }
        }

        public EventHandler<IdNameEventArgs> ItemPopulated
        {
            get { return tournamentSearchControl1.ItemPopulated; }
            set { tournamentSearchControl1.ItemPopulated = value; }
        }

        public bool IsEditable
        {
            get { return tournamentSearchControl1.IsEditable; }
            set { tournamentSearchControl1.IsEditable = value; }
        }

        /// <summary>
        /// The session id, which may be null, is passed to the control unchanged.
        /// </summary>
        public void Reload(long? sessionId)
        {
            tournamentSearchControl1.Reload(sessionId);
        }

        /// <summary>
        /// Searches again, e.g. after a tournament was saved or hidden.
        /// </summary>
        public void Search()
        {
            tournamentSearchControl1.Search();
        }

        /// <summary>
        /// Opening is left to the control, which acts on its own current selection. The form adds
        /// no checks.
        /// </summary>
        private void buttonOpen_Click(object sender, EventArgs e)
        {
            tournamentSearchControl1.OpenSelected();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
