/*
 * Lets the user search tournaments and view one tournament's definition read-only beside the
 * results, while the presenter does the loading and copying. The definition control is taken out
 * of its panel at construction. It only reappears when UpdateDefine builds a new one for
 * CopyFromTournamentId. The Select button copies through the presenter when ShouldCopy is set and
 * otherwise just closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Presenters.Tournaments;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Common.WinForms;

namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    public partial class CopyEvent : BaseForm, ICopyEventView
    {
        #region Members
        private readonly CopyEventPresenter _presenter;
        #endregion

        #region Public properties
        public long CopyToTournamentId
        {
            get;
            set;
        }
        public long CopyFromTournamentId
        {
            get;
            set;
        }

        public EventHandler ItemCopied
        {
            get;
            set;
        }
        
        public bool ShouldCopy
        {
            get;
            set;
        }
        #endregion
        #region Constructor
        public CopyEvent()
        {
            InitializeComponent();
            _presenter = ServiceLocator.GetPresenter<CopyEventPresenter>(this);
            // The right-hand panel stays empty until UpdateDefine runs. The field still holds this
            // control, so DefineView returns it in the meantime.
            panel1.Controls.Remove(tournamentDefineControl1); 
        }
        #endregion
        public void UpdateDefine()
        {
            SuspendLayout();
            panel1.Controls.Remove(tournamentDefineControl1);
            // A new control replaces the old one instead of being reused; replacing the field also
            // changes what DefineView returns from now on.
            tournamentDefineControl1 = new TournamentDefineControl();
            // CopyFromTournamentId is read at call time, so set it before calling UpdateDefine; if
            // it is left at its default, the value passed is 0.
            tournamentDefineControl1.TournamentId = CopyFromTournamentId;
            tournamentDefineControl1.IsEditable = false;
            panel1.Controls.Add(tournamentDefineControl1);
            
            ResumeLayout();
        }
        #region Views
        public ITournamentSearchView SearchView
        {
            get
            {
                return tournamentSearchControl1;
            }
            set
            {
            }
        }

        public ITournamentDefineView DefineView
        {
            get
            {
                return tournamentDefineControl1;
            }
            set
            {

            }
        }

        #endregion
        private void CopyEvent_Load(object sender, EventArgs e)
        {
            _presenter.Load();   
        }
        
        private void SelectButton_Click(object sender, EventArgs e)
        {
            // When copying, the form is not closed here.
            if (ShouldCopy)
            {
                _presenter.Copy();
            }
            else
            {
                this.Close();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close(); 
        }
    }
}
