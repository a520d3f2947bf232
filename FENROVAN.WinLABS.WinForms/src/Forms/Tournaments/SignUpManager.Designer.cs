namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class SignUpManager
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabRegister = new System.Windows.Forms.TabPage();
            this.tournamentSignUpRegisterControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSignUpRegisterControl();
            this.tabRoster = new System.Windows.Forms.TabPage();
            this.tournamentSignUpRosterControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSignUpRosterControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.tournamentSignUpGeneralControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSignUpGeneralControl();
            this.tabControlSignUp = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANTabControl();
            this.tabRegister.SuspendLayout();
            this.tabRoster.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabControlSignUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabRegister
            // 
            this.tabRegister.Controls.Add(this.tournamentSignUpRegisterControl1);
            this.tabRegister.Location = new System.Drawing.Point(4, 22);
            this.tabRegister.Name = "tabRegister";
            this.tabRegister.Padding = new System.Windows.Forms.Padding(3);
            this.tabRegister.Size = new System.Drawing.Size(891, 628);
            this.tabRegister.TabIndex = 7;
            this.tabRegister.Text = "Register";
            this.tabRegister.UseVisualStyleBackColor = true;
            // 
            // tournamentSignUpRegisterControl1
            // 
            this.tournamentSignUpRegisterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSignUpRegisterControl1.EntryId = null;
            this.tournamentSignUpRegisterControl1.IsAutoSave = false;
            this.tournamentSignUpRegisterControl1.IsReadOnly = false;
            this.tournamentSignUpRegisterControl1.ItemSelected = null;
            this.tournamentSignUpRegisterControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentSignUpRegisterControl1.Name = "tournamentSignUpRegisterControl1";
            this.tournamentSignUpRegisterControl1.SelectedAcctTransaction = null;
            this.tournamentSignUpRegisterControl1.SessionId = null;
            this.tournamentSignUpRegisterControl1.Size = new System.Drawing.Size(885, 622);
            this.tournamentSignUpRegisterControl1.TabIndex = 0;
            this.tournamentSignUpRegisterControl1.Title = "";
            this.tournamentSignUpRegisterControl1.TransactionId = 0L;
            // 
            // tabRoster
            // 
            this.tabRoster.Controls.Add(this.tournamentSignUpRosterControl1);
            this.tabRoster.Location = new System.Drawing.Point(4, 22);
            this.tabRoster.Name = "tabRoster";
            this.tabRoster.Padding = new System.Windows.Forms.Padding(3);
            this.tabRoster.Size = new System.Drawing.Size(891, 628);
            this.tabRoster.TabIndex = 1;
            this.tabRoster.Text = "Roster";
            this.tabRoster.UseVisualStyleBackColor = true;
            // 
            // tournamentSignUpRosterControl1
            // 
            this.tournamentSignUpRosterControl1.BindingView = null;
            this.tournamentSignUpRosterControl1.CheckForChanges = null;
            this.tournamentSignUpRosterControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSignUpRosterControl1.EnteringAverage = 0;
            this.tournamentSignUpRosterControl1.EntryId = 0L;
            this.tournamentSignUpRosterControl1.IsAutoSave = false;
            this.tournamentSignUpRosterControl1.IsReadOnly = false;
            this.tournamentSignUpRosterControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentSignUpRosterControl1.Name = "tournamentSignUpRosterControl1";
            this.tournamentSignUpRosterControl1.PersonId = 0L;
            this.tournamentSignUpRosterControl1.Size = new System.Drawing.Size(885, 622);
            this.tournamentSignUpRosterControl1.TabIndex = 0;
            this.tournamentSignUpRosterControl1.Title = "";
            this.tournamentSignUpRosterControl1.TrnRosterParticipantId = 0L;
            this.tournamentSignUpRosterControl1.UnSavedParticipant = false;
            this.tournamentSignUpRosterControl1.ValidatingView = null;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.tournamentSignUpGeneralControl1);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(891, 628);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            // 
            // tournamentSignUpGeneralControl1
            // 
            this.tournamentSignUpGeneralControl1.Center = null;
            this.tournamentSignUpGeneralControl1.CenterId = 0;
            this.tournamentSignUpGeneralControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentSignUpGeneralControl1.EntryId = 0;
            this.tournamentSignUpGeneralControl1.IsAutoSave = false;
            this.tournamentSignUpGeneralControl1.IsReadOnly = false;
            this.tournamentSignUpGeneralControl1.ItemSaved = null;
            this.tournamentSignUpGeneralControl1.Location = new System.Drawing.Point(3, 3);
            this.tournamentSignUpGeneralControl1.Name = "tournamentSignUpGeneralControl1";
            this.tournamentSignUpGeneralControl1.Person = null;
            this.tournamentSignUpGeneralControl1.PersonId = 0L;
            this.tournamentSignUpGeneralControl1.SessionId = 0L;
            this.tournamentSignUpGeneralControl1.Size = new System.Drawing.Size(885, 622);
            this.tournamentSignUpGeneralControl1.TabIndex = 0;
            this.tournamentSignUpGeneralControl1.Title = "";
            // 
            // tabControlSignUp
            // 
            this.tabControlSignUp.Controls.Add(this.tabGeneral);
            this.tabControlSignUp.Controls.Add(this.tabRoster);
            this.tabControlSignUp.Controls.Add(this.tabRegister);
            this.tabControlSignUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSignUp.IsBindingErrorsClearedOnTabSwitch = false;
            this.tabControlSignUp.Location = new System.Drawing.Point(0, 0);
            this.tabControlSignUp.Name = "tabControlSignUp";
            this.tabControlSignUp.SelectedIndex = 0;
            this.tabControlSignUp.Size = new System.Drawing.Size(899, 654);
            this.tabControlSignUp.TabIndex = 0;
            this.tabControlSignUp.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControlSignUp.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControlSignUp_Deselecting);
            // 
            // SignUpManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(899, 654);
            this.Controls.Add(this.tabControlSignUp);
            this.Name = "SignUpManager";
            this.Text = "SignUpManager";
            this.Title = "SignUpManager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SignUpManager_FormClosing);
            this.Load += new System.EventHandler(this.SignUpManager_Load);
            this.tabRegister.ResumeLayout(false);
            this.tabRoster.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabControlSignUp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabPage tabRegister;
        private UserControls.FENROVANTabControl tabControlSignUp;
        private UserControls.Tournaments.TournamentSignUpRegisterControl tournamentSignUpRegisterControl1;
        private System.Windows.Forms.TabPage tabRoster;
        private UserControls.Tournaments.TournamentSignUpRosterControl tournamentSignUpRosterControl1;
        private System.Windows.Forms.TabPage tabGeneral;
        private UserControls.Tournaments.TournamentSignUpGeneralControl tournamentSignUpGeneralControl1;
    }
}
