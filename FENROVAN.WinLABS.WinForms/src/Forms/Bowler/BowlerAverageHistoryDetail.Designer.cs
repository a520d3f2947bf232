namespace FENROVAN.WinLABS.WinForms.Forms.Bowler
{
    partial class BowlerAverageHistoryDetail
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxBottom = new WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.textBoxVoidReason = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelSignature = new System.Windows.Forms.Label();
            this.textBoxPins = new System.Windows.Forms.TextBox();
            this.labelMembership = new System.Windows.Forms.Label();
            this.checkBoxVoid = new System.Windows.Forms.CheckBox();
            this.buttonClose = new System.Windows.Forms.Button();
            this.groupBoxTop = new WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.grpLeagueInfo = new WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.btnLeague = new System.Windows.Forms.Button();
            this.labelLeague = new System.Windows.Forms.Label();
            this.textBoxGameFormat = new System.Windows.Forms.TextBox();
            this.labelLeagueNumber = new System.Windows.Forms.Label();
            this.labelGameFormat = new System.Windows.Forms.Label();
            this.textBoxLeagueNumber = new System.Windows.Forms.TextBox();
            this.textBoxSeason = new System.Windows.Forms.TextBox();
            this.labelYear = new System.Windows.Forms.Label();
            this.labelSeason = new System.Windows.Forms.Label();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.textBoxLeagueName = new System.Windows.Forms.TextBox();
            this.fenrovanComboBox1 = new WinLABS.WinForms.UserControls.FENROVANComboBox();
            this.handTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxPins1 = new System.Windows.Forms.TextBox();
            this.labelPins = new System.Windows.Forms.Label();
            this.labelAverage = new System.Windows.Forms.Label();
            this.textBoxGames = new System.Windows.Forms.TextBox();
            this.textBoxAverage = new System.Windows.Forms.TextBox();
            this.labelGames = new System.Windows.Forms.Label();
            this.labelHand = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBoxBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxTop.SuspendLayout();
            this.grpLeagueInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handTypesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxBottom
            // 
            this.groupBoxBottom.Controls.Add(this.textBoxVoidReason);
            this.groupBoxBottom.Controls.Add(this.labelSignature);
            this.groupBoxBottom.Controls.Add(this.textBoxPins);
            this.groupBoxBottom.Controls.Add(this.labelMembership);
            this.groupBoxBottom.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "VoidedAndEnabledForEdit", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.groupBoxBottom.Location = new System.Drawing.Point(10, 287);
            this.groupBoxBottom.Name = "groupBoxBottom";
            this.groupBoxBottom.Size = new System.Drawing.Size(524, 90);
            this.groupBoxBottom.TabIndex = 4;
            this.groupBoxBottom.TabStop = false;
            // 
            // textBoxVoidReason
            // 
            this.textBoxVoidReason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Reason", true));
            this.textBoxVoidReason.Location = new System.Drawing.Point(80, 24);
            this.textBoxVoidReason.Name = "textBoxVoidReason";
            this.textBoxVoidReason.Size = new System.Drawing.Size(260, 20);
            this.textBoxVoidReason.TabIndex = 0;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.BowlerAverageHistoryDetailViewModel);
            // 
            // labelSignature
            // 
            this.labelSignature.AutoSize = true;
            this.labelSignature.Location = new System.Drawing.Point(10, 60);
            this.labelSignature.Name = "labelSignature";
            this.labelSignature.Size = new System.Drawing.Size(55, 13);
            this.labelSignature.TabIndex = 23;
            this.labelSignature.Text = "Signature:";
            // 
            // textBoxPins
            // 
            this.textBoxPins.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "VoidedBy", true));
            this.textBoxPins.Location = new System.Drawing.Point(80, 55);
            this.textBoxPins.Name = "textBoxPins";
            this.textBoxPins.Size = new System.Drawing.Size(260, 20);
            this.textBoxPins.TabIndex = 1;
            // 
            // labelMembership
            // 
            this.labelMembership.AutoSize = true;
            this.labelMembership.Location = new System.Drawing.Point(10, 29);
            this.labelMembership.Name = "labelMembership";
            this.labelMembership.Size = new System.Drawing.Size(66, 13);
            this.labelMembership.TabIndex = 21;
            this.labelMembership.Text = "Void reason:";
            // 
            // checkBoxVoid
            // 
            this.checkBoxVoid.AutoSize = true;
            this.checkBoxVoid.DataBindings.Add(new System.Windows.Forms.Binding("CheckState", this.bindingSource1, "Void", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.checkBoxVoid.Location = new System.Drawing.Point(23, 264);
            this.checkBoxVoid.Name = "checkBoxVoid";
            this.checkBoxVoid.Size = new System.Drawing.Size(47, 17);
            this.checkBoxVoid.TabIndex = 3;
            this.checkBoxVoid.Text = "Void";
            this.checkBoxVoid.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(464, 383);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // groupBoxTop
            // 
            this.groupBoxTop.AutoSize = true;
            this.groupBoxTop.Controls.Add(this.btnLeague);
            this.groupBoxTop.Controls.Add(this.grpLeagueInfo);
            this.groupBoxTop.Controls.Add(this.fenrovanComboBox1);
            this.groupBoxTop.Controls.Add(this.textBoxPins1);
            this.groupBoxTop.Controls.Add(this.labelPins);
            this.groupBoxTop.Controls.Add(this.labelAverage);
            this.groupBoxTop.Controls.Add(this.textBoxGames);
            this.groupBoxTop.Controls.Add(this.textBoxAverage);
            this.groupBoxTop.Controls.Add(this.labelGames);
            this.groupBoxTop.Controls.Add(this.labelHand);
            this.groupBoxTop.Location = new System.Drawing.Point(10, 31);
            this.groupBoxTop.Name = "groupBoxTop";
            this.groupBoxTop.Size = new System.Drawing.Size(526, 227);
            this.groupBoxTop.TabIndex = 2;
            this.groupBoxTop.TabStop = false;
            // 
            // grpLeagueInfo
            // 
            this.grpLeagueInfo.AutoSize = true;
            this.grpLeagueInfo.Controls.Add(this.labelLeague);
            this.grpLeagueInfo.Controls.Add(this.textBoxGameFormat);
            this.grpLeagueInfo.Controls.Add(this.labelLeagueNumber);
            this.grpLeagueInfo.Controls.Add(this.labelGameFormat);
            this.grpLeagueInfo.Controls.Add(this.textBoxLeagueNumber);
            this.grpLeagueInfo.Controls.Add(this.textBoxSeason);
            this.grpLeagueInfo.Controls.Add(this.labelYear);
            this.grpLeagueInfo.Controls.Add(this.labelSeason);
            this.grpLeagueInfo.Controls.Add(this.textBoxYear);
            this.grpLeagueInfo.Controls.Add(this.textBoxLeagueName);
            this.grpLeagueInfo.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsHistorical", true));
            this.grpLeagueInfo.Location = new System.Drawing.Point(6, 19);
            this.grpLeagueInfo.Name = "grpLeagueInfo";
            this.grpLeagueInfo.Size = new System.Drawing.Size(424, 136);
            this.grpLeagueInfo.TabIndex = 0;
            this.grpLeagueInfo.TabStop = false;
            // 
            // btnLeague
            // 
            this.btnLeague.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsLeagueAverage", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnLeague.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSource1, "IsLeagueAverage", true));
            this.btnLeague.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.btnLeague.Location = new System.Drawing.Point(361, 37);
            this.btnLeague.Name = "btnLeague";
            this.btnLeague.Size = new System.Drawing.Size(27, 23);
            this.btnLeague.TabIndex = 1;
            this.btnLeague.UseVisualStyleBackColor = true;
            this.btnLeague.Click += new System.EventHandler(this.btnLeague_Click);
            // 
            // labelLeague
            // 
            this.labelLeague.AutoSize = true;
            this.labelLeague.Location = new System.Drawing.Point(18, 22);
            this.labelLeague.Name = "labelLeague";
            this.labelLeague.Size = new System.Drawing.Size(46, 13);
            this.labelLeague.TabIndex = 7;
            this.labelLeague.Text = "League:";
            // 
            // textBoxGameFormat
            // 
            this.textBoxGameFormat.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GameFormat", true));
            this.textBoxGameFormat.Location = new System.Drawing.Point(110, 97);
            this.textBoxGameFormat.Name = "textBoxGameFormat";
            this.textBoxGameFormat.Size = new System.Drawing.Size(272, 20);
            this.textBoxGameFormat.TabIndex = 5;
            // 
            // labelLeagueNumber
            // 
            this.labelLeagueNumber.AutoSize = true;
            this.labelLeagueNumber.Location = new System.Drawing.Point(18, 48);
            this.labelLeagueNumber.Name = "labelLeagueNumber";
            this.labelLeagueNumber.Size = new System.Drawing.Size(84, 13);
            this.labelLeagueNumber.TabIndex = 2;
            this.labelLeagueNumber.Text = "League number:";
            // 
            // labelGameFormat
            // 
            this.labelGameFormat.AutoSize = true;
            this.labelGameFormat.Location = new System.Drawing.Point(18, 100);
            this.labelGameFormat.Name = "labelGameFormat";
            this.labelGameFormat.Size = new System.Drawing.Size(70, 13);
            this.labelGameFormat.TabIndex = 11;
            this.labelGameFormat.Text = "Game format:";
            // 
            // textBoxLeagueNumber
            // 
            this.textBoxLeagueNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OBSessionSanctionNo", true));
            this.textBoxLeagueNumber.Location = new System.Drawing.Point(110, 45);
            this.textBoxLeagueNumber.Name = "textBoxLeagueNumber";
            this.textBoxLeagueNumber.Size = new System.Drawing.Size(85, 20);
            this.textBoxLeagueNumber.TabIndex = 2;
            // 
            // textBoxSeason
            // 
            this.textBoxSeason.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Season", true));
            this.textBoxSeason.Location = new System.Drawing.Point(297, 71);
            this.textBoxSeason.Name = "textBoxSeason";
            this.textBoxSeason.Size = new System.Drawing.Size(85, 20);
            this.textBoxSeason.TabIndex = 4;
            this.textBoxSeason.Text = "  ";
            // 
            // labelYear
            // 
            this.labelYear.AutoSize = true;
            this.labelYear.Location = new System.Drawing.Point(18, 74);
            this.labelYear.Name = "labelYear";
            this.labelYear.Size = new System.Drawing.Size(32, 13);
            this.labelYear.TabIndex = 4;
            this.labelYear.Text = "Year:";
            // 
            // labelSeason
            // 
            this.labelSeason.AutoSize = true;
            this.labelSeason.Location = new System.Drawing.Point(245, 74);
            this.labelSeason.Name = "labelSeason";
            this.labelSeason.Size = new System.Drawing.Size(46, 13);
            this.labelSeason.TabIndex = 9;
            this.labelSeason.Text = "Season:";
            // 
            // textBoxYear
            // 
            this.textBoxYear.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "BowlingYear", true));
            this.textBoxYear.Location = new System.Drawing.Point(110, 71);
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(85, 20);
            this.textBoxYear.TabIndex = 3;
            this.textBoxYear.Text = "  ";
            // 
            // textBoxLeagueName
            // 
            this.textBoxLeagueName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "OBSessionName", true));
            this.textBoxLeagueName.Location = new System.Drawing.Point(110, 19);
            this.textBoxLeagueName.Name = "textBoxLeagueName";
            this.textBoxLeagueName.Size = new System.Drawing.Size(239, 20);
            this.textBoxLeagueName.TabIndex = 0;
            // 
            // fenrovanComboBox1
            // 
            this.fenrovanComboBox1.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedHand", true));
            this.fenrovanComboBox1.DataSource = this.handTypesBindingSource;
            this.fenrovanComboBox1.DisplayMember = "Name";
            this.fenrovanComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fenrovanComboBox1.FormattingEnabled = true;
            this.fenrovanComboBox1.Location = new System.Drawing.Point(116, 187);
            this.fenrovanComboBox1.Name = "fenrovanComboBox1";
            this.fenrovanComboBox1.Size = new System.Drawing.Size(85, 21);
            this.fenrovanComboBox1.TabIndex = 4;
            this.fenrovanComboBox1.ValueMember = "Code";
            // 
            // handTypesBindingSource
            // 
            this.handTypesBindingSource.DataMember = "HandTypes";
            this.handTypesBindingSource.DataSource = this.bindingSource1;
            // 
            // textBoxPins1
            // 
            this.textBoxPins1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Pins", true));
            this.textBoxPins1.Location = new System.Drawing.Point(116, 161);
            this.textBoxPins1.Name = "textBoxPins1";
            this.textBoxPins1.Size = new System.Drawing.Size(53, 20);
            this.textBoxPins1.TabIndex = 1;
            // 
            // labelPins
            // 
            this.labelPins.AutoSize = true;
            this.labelPins.Location = new System.Drawing.Point(24, 165);
            this.labelPins.Name = "labelPins";
            this.labelPins.Size = new System.Drawing.Size(30, 13);
            this.labelPins.TabIndex = 29;
            this.labelPins.Text = "Pins:";
            // 
            // labelAverage
            // 
            this.labelAverage.AutoSize = true;
            this.labelAverage.Location = new System.Drawing.Point(274, 165);
            this.labelAverage.Name = "labelAverage";
            this.labelAverage.Size = new System.Drawing.Size(59, 13);
            this.labelAverage.TabIndex = 37;
            this.labelAverage.Text = "= Average:";
            // 
            // textBoxGames
            // 
            this.textBoxGames.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Games", true));
            this.textBoxGames.Location = new System.Drawing.Point(232, 161);
            this.textBoxGames.Name = "textBoxGames";
            this.textBoxGames.Size = new System.Drawing.Size(36, 20);
            this.textBoxGames.TabIndex = 2;
            // 
            // textBoxAverage
            // 
            this.textBoxAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Average", true));
            this.textBoxAverage.Location = new System.Drawing.Point(339, 161);
            this.textBoxAverage.Name = "textBoxAverage";
            this.textBoxAverage.Size = new System.Drawing.Size(49, 20);
            this.textBoxAverage.TabIndex = 3;
            // 
            // labelGames
            // 
            this.labelGames.AutoSize = true;
            this.labelGames.Location = new System.Drawing.Point(175, 165);
            this.labelGames.Name = "labelGames";
            this.labelGames.Size = new System.Drawing.Size(51, 13);
            this.labelGames.TabIndex = 36;
            this.labelGames.Text = "/ Games:";
            // 
            // labelHand
            // 
            this.labelHand.AutoSize = true;
            this.labelHand.Location = new System.Drawing.Point(24, 190);
            this.labelHand.Name = "labelHand";
            this.labelHand.Size = new System.Drawing.Size(62, 13);
            this.labelHand.TabIndex = 34;
            this.labelHand.Text = "Hand used:";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(383, 383);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsLeagueAverage", true));
            this.radioButton1.Enabled = false;
            this.radioButton1.Location = new System.Drawing.Point(188, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(61, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "League";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "IsHistorical", true));
            this.radioButton2.Enabled = false;
            this.radioButton2.Location = new System.Drawing.Point(265, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(68, 17);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Historical";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // BowlerAverageHistoryDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(551, 420);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBoxTop);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.groupBoxBottom);
            this.Controls.Add(this.checkBoxVoid);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Title", true));
            this.Name = "BowlerAverageHistoryDetail";
            this.Text = "Average History";
            this.Title = "Average History";
            this.Load += new System.EventHandler(this.BowlerAverageHistoryDetail_Load);
            this.groupBoxBottom.ResumeLayout(false);
            this.groupBoxBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxTop.ResumeLayout(false);
            this.groupBoxTop.PerformLayout();
            this.grpLeagueInfo.ResumeLayout(false);
            this.grpLeagueInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.handTypesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private UserControls.FENROVANGroupBox groupBoxBottom;
        private System.Windows.Forms.TextBox textBoxVoidReason;
        private System.Windows.Forms.Label labelSignature;
        private System.Windows.Forms.TextBox textBoxPins;
        private System.Windows.Forms.Label labelMembership;
        private System.Windows.Forms.CheckBox checkBoxVoid;
        private System.Windows.Forms.Button buttonClose;
        private UserControls.FENROVANGroupBox groupBoxTop;
        private System.Windows.Forms.TextBox textBoxGameFormat;
        private System.Windows.Forms.Label labelGameFormat;
        private System.Windows.Forms.TextBox textBoxSeason;
        private System.Windows.Forms.Label labelSeason;
        private System.Windows.Forms.TextBox textBoxLeagueName;
        private System.Windows.Forms.Label labelLeague;
        private System.Windows.Forms.TextBox textBoxYear;
        private System.Windows.Forms.Label labelYear;
        private System.Windows.Forms.TextBox textBoxLeagueNumber;
        private System.Windows.Forms.Label labelLeagueNumber;
        private System.Windows.Forms.Label labelHand;
        private System.Windows.Forms.TextBox textBoxAverage;
        private System.Windows.Forms.TextBox textBoxGames;
        private System.Windows.Forms.Label labelPins;
        private System.Windows.Forms.TextBox textBoxPins1;
        private System.Windows.Forms.Label labelAverage;
        private System.Windows.Forms.Label labelGames;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Button btnSave;
        private UserControls.FENROVANComboBox fenrovanComboBox1;
        private System.Windows.Forms.BindingSource handTypesBindingSource;
        private System.Windows.Forms.Button btnLeague;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox grpLeagueInfo;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
    }
}
