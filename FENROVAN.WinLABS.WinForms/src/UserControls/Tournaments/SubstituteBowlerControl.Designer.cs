namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class SubstituteBowlerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bowlersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelSubstitute = new System.Windows.Forms.Label();
            this.comboBoxSubstitute = new System.Windows.Forms.ComboBox();
            this.labelGame = new System.Windows.Forms.Label();
            this.textBoxGame = new System.Windows.Forms.TextBox();
            this.labelFrame = new System.Windows.Forms.Label();
            this.textBoxFrame = new System.Windows.Forms.TextBox();
            this.labelScore = new System.Windows.Forms.Label();
            this.textBoxScore = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SubstituteBowlerViewModel);
            // 
            // bowlersBindingSource
            // 
            this.bowlersBindingSource.DataMember = "Bowlers";
            this.bowlersBindingSource.DataSource = this.bindingSource1;
            // 
            // labelSubstitute
            // 
            this.labelSubstitute.AutoSize = true;
            this.labelSubstitute.Location = new System.Drawing.Point(8, 11);
            this.labelSubstitute.Name = "labelSubstitute";
            this.labelSubstitute.TabIndex = 0;
            this.labelSubstitute.Text = "Substitute:";
            // 
            // comboBoxSubstitute
            // 
            this.comboBoxSubstitute.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedRosterParicipantId", true));
            this.comboBoxSubstitute.DataSource = this.bowlersBindingSource;
            this.comboBoxSubstitute.DisplayMember = "Name";
            this.comboBoxSubstitute.ValueMember = "RosterParticipantId";
            this.comboBoxSubstitute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSubstitute.Location = new System.Drawing.Point(130, 8);
            this.comboBoxSubstitute.Name = "comboBoxSubstitute";
            this.comboBoxSubstitute.Size = new System.Drawing.Size(300, 21);
            this.comboBoxSubstitute.TabIndex = 1;
            // 
            // labelGame
            // 
            this.labelGame.AutoSize = true;
            this.labelGame.Location = new System.Drawing.Point(8, 43);
            this.labelGame.Name = "labelGame";
            this.labelGame.TabIndex = 2;
            this.labelGame.Text = "Began bowling in game:";
            // 
            // textBoxGame
            // 
            this.textBoxGame.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BeganBowling", true));
            this.textBoxGame.Location = new System.Drawing.Point(130, 40);
            this.textBoxGame.Name = "textBoxGame";
            this.textBoxGame.Size = new System.Drawing.Size(50, 20);
            this.textBoxGame.TabIndex = 3;
            // 
            // labelFrame
            // 
            this.labelFrame.AutoSize = true;
            this.labelFrame.Location = new System.Drawing.Point(8, 71);
            this.labelFrame.Name = "labelFrame";
            this.labelFrame.TabIndex = 4;
            this.labelFrame.Text = "Starting frame:";
            // 
            // textBoxFrame
            // 
            this.textBoxFrame.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "StartingFrame", true));
            this.textBoxFrame.Location = new System.Drawing.Point(130, 68);
            this.textBoxFrame.Name = "textBoxFrame";
            this.textBoxFrame.Size = new System.Drawing.Size(50, 20);
            this.textBoxFrame.TabIndex = 5;
            // 
            // labelScore
            // 
            this.labelScore.AutoSize = true;
            this.labelScore.Location = new System.Drawing.Point(8, 99);
            this.labelScore.Name = "labelScore";
            this.labelScore.TabIndex = 6;
            this.labelScore.Text = "Scratch score so far:";
            // 
            // textBoxScore
            // 
            this.textBoxScore.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ScratchScore", true));
            this.textBoxScore.Location = new System.Drawing.Point(130, 96);
            this.textBoxScore.Name = "textBoxScore";
            this.textBoxScore.Size = new System.Drawing.Size(50, 20);
            this.textBoxScore.TabIndex = 7;
            // 
            // SubstituteBowlerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelSubstitute);
            this.Controls.Add(this.comboBoxSubstitute);
            this.Controls.Add(this.labelGame);
            this.Controls.Add(this.textBoxGame);
            this.Controls.Add(this.labelFrame);
            this.Controls.Add(this.textBoxFrame);
            this.Controls.Add(this.labelScore);
            this.Controls.Add(this.textBoxScore);
            this.Name = "SubstituteBowlerControl";
            this.Size = new System.Drawing.Size(476, 235);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlersBindingSource;
        private System.Windows.Forms.Label labelSubstitute;
        private System.Windows.Forms.ComboBox comboBoxSubstitute;
        private System.Windows.Forms.Label labelGame;
        private System.Windows.Forms.TextBox textBoxGame;
        private System.Windows.Forms.Label labelFrame;
        private System.Windows.Forms.TextBox textBoxFrame;
        private System.Windows.Forms.Label labelScore;
        private System.Windows.Forms.TextBox textBoxScore;
    }
}
