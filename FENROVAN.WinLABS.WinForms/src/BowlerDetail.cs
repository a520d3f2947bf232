/*
 * Shows one docked bowler detail control as a dialog and meets the manager view by passing its
 * properties through to that control, so a presenter can set person and session values before
 * showing the form.
 */
using System;
using System.Windows.Forms;

using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms
{
    public partial class BowlerDetail : BaseForm, IBowlerDetailManagerView
    {
        public IBowlerDetail DetailView
        {
            // Always returns the embedded control, and assignments are ignored, so the detail view
            // cannot be replaced.
            get { return this.bowlerDetailControl1; }
            set { }
        }
        public bool IsPersonChangeable
        {
            get { return this.bowlerDetailControl1.IsPersonChangeable; }
            set { this.bowlerDetailControl1.IsPersonChangeable = value; }
        }
        public bool ShowSaveAndAddButton
        {
            get { return this.bowlerDetailControl1.ShowSaveAndAddButton; }
            set { this.bowlerDetailControl1.ShowSaveAndAddButton = value; }
        }
        public long? PersonId
        {
            get { return this.bowlerDetailControl1.BowlerId; }
            set { this.bowlerDetailControl1.BowlerId = value; }
        }
        public long SessionId 
        { 
            get { return this.bowlerDetailControl1.SessionId; }
            set { this.bowlerDetailControl1.SessionId = value; }
        }

        public BowlerDetail()
        {
            InitializeComponent();
        }

        private void BowlerDetail_Load(object sender, System.EventArgs e)
        {
            SuspendLayout();
            // Runs at load time, so it sees PersonId and SessionId values assigned before the form
            // was shown.
            this.bowlerDetailControl1.Reload();
            Height -= 90; //Move Save and Cancel/? buttons from parent form to control
            ResumeLayout();
        }
    }
}
