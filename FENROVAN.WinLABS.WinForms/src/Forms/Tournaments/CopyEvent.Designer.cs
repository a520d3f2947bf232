using FENROVAN.WinLABS.WinForms.UserControls.Tournaments;
namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments {
    partial class CopyEvent {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tournamentSearchControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentSearchControl();
            this.tournamentDefineControl1 = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentDefineControl();
            this.SelectButton = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.panel1 = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANPanel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tournamentSearchControl1
            // 
            this.tournamentSearchControl1.BindingView = null;
            this.tournamentSearchControl1.IsAutoSave = false;
            this.tournamentSearchControl1.IsEditable = false;
            this.tournamentSearchControl1.IsReadOnly = false;
            this.tournamentSearchControl1.ItemPopulated = null;
            this.tournamentSearchControl1.ItemSelected = null;
            this.tournamentSearchControl1.Location = new System.Drawing.Point(12, 39);
            this.tournamentSearchControl1.Name = "tournamentSearchControl1";
            this.tournamentSearchControl1.SelectedTournament = null;
            this.tournamentSearchControl1.SelectedTournamentId = ((long)(0));
            this.tournamentSearchControl1.Size = new System.Drawing.Size(563, 447);
            this.tournamentSearchControl1.TabIndex = 0;
            this.tournamentSearchControl1.Title = "";
            this.tournamentSearchControl1.ValidatingView = null;
            // 
            // tournamentDefineControl1
            // 
            this.tournamentDefineControl1.BindingView = null;
            this.tournamentDefineControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tournamentDefineControl1.IsAutoSave = false;
            this.tournamentDefineControl1.IsEditable = false;
            this.tournamentDefineControl1.IsReadOnly = false;
            this.tournamentDefineControl1.ItemSaved = null;
            this.tournamentDefineControl1.Location = new System.Drawing.Point(0, 0);
            this.tournamentDefineControl1.Name = "tournamentDefineControl1";
            this.tournamentDefineControl1.Size = new System.Drawing.Size(505, 501);
            this.tournamentDefineControl1.StartBowling = new System.DateTime(0);
            this.tournamentDefineControl1.TabIndex = 1;
            this.tournamentDefineControl1.Title = "";
            this.tournamentDefineControl1.TournamentId = null;
            this.tournamentDefineControl1.ValidatingView = null;
            // 
            // SelectButton
            // 
            this.SelectButton.Location = new System.Drawing.Point(211, 506);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(101, 23);
            this.SelectButton.TabIndex = 5;
            this.SelectButton.Text = "Select";
            this.SelectButton.UseVisualStyleBackColor = true;
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(345, 506);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(101, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            
            #region Panel1
            this.panel1.Controls.Add(this.tournamentDefineControl1);
            this.panel1.Location = new System.Drawing.Point(581, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(505, 501);
            this.panel1.TabIndex = 10;
            #endregion
            
            #region CopyEvent
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 552);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.SelectButton);
            this.Controls.Add(this.tournamentSearchControl1);
            this.Name = "CopyEvent";
            this.Text = "CopyEvent";
            this.Title = "CopyEvent";
            this.Load += new System.EventHandler(this.CopyEvent_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            #endregion
        }

        #endregion

        private TournamentSearchControl tournamentSearchControl1;
        private TournamentDefineControl tournamentDefineControl1;
        private System.Windows.Forms.Button SelectButton;
        private System.Windows.Forms.Button buttonClose;
        private UserControls.FENROVANPanel panel1;
        
    }
}
