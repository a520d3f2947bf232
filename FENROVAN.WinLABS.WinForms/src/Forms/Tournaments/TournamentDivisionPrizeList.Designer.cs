namespace FENROVAN.WinLABS.WinForms.Forms.Tournaments
{
    partial class TournamentDivisionPrizeList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prizesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelFigure0 = new System.Windows.Forms.Label();
            this.textBoxFigure0 = new System.Windows.Forms.TextBox();
            this.labelFigure1 = new System.Windows.Forms.Label();
            this.textBoxFigure1 = new System.Windows.Forms.TextBox();
            this.labelFigure2 = new System.Windows.Forms.Label();
            this.textBoxFigure2 = new System.Windows.Forms.TextBox();
            this.labelFigure3 = new System.Windows.Forms.Label();
            this.textBoxFigure3 = new System.Windows.Forms.TextBox();
            this.labelFigure4 = new System.Windows.Forms.Label();
            this.textBoxFigure4 = new System.Windows.Forms.TextBox();
            this.labelFigure5 = new System.Windows.Forms.Label();
            this.textBoxFigure5 = new System.Windows.Forms.TextBox();
            this.labelFigure6 = new System.Windows.Forms.Label();
            this.textBoxFigure6 = new System.Windows.Forms.TextBox();
            this.labelFigure7 = new System.Windows.Forms.Label();
            this.textBoxFigure7 = new System.Windows.Forms.TextBox();
            this.checkBoxUseEstimate = new System.Windows.Forms.CheckBox();
            this.radioButtonPayoutRatio = new System.Windows.Forms.RadioButton();
            this.textBoxPayoutRatio = new System.Windows.Forms.TextBox();
            this.radioButtonPlacesPaid = new System.Windows.Forms.RadioButton();
            this.textBoxPlacesPaid = new System.Windows.Forms.TextBox();
            this.winningRankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashAmountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewPrizes = new System.Windows.Forms.DataGridView();
            this.labelError = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prizesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrizes)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.TournamentDivisionPrizeListViewModel);
            // 
            // prizesBindingSource
            // 
            this.prizesBindingSource.DataMember = "ListOfPrizes";
            this.prizesBindingSource.DataSource = this.bindingSource1;
            // 
            // labelFigure0
            // 
            this.labelFigure0.AutoSize = true;
            this.labelFigure0.Location = new System.Drawing.Point(8, 15);
            this.labelFigure0.Name = "labelFigure0";
            this.labelFigure0.TabIndex = 0;
            this.labelFigure0.Text = "Teams:";
            // 
            // textBoxFigure0
            // 
            this.textBoxFigure0.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "divisionTeamCount", true));
            this.textBoxFigure0.Location = new System.Drawing.Point(180, 12);
            this.textBoxFigure0.Name = "textBoxFigure0";
            this.textBoxFigure0.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure0.TabIndex = 1;
            this.textBoxFigure0.Validated += new System.EventHandler(this.figures_Validated);
            // 
            // labelFigure1
            // 
            this.labelFigure1.AutoSize = true;
            this.labelFigure1.Location = new System.Drawing.Point(8, 43);
            this.labelFigure1.Name = "labelFigure1";
            this.labelFigure1.TabIndex = 2;
            this.labelFigure1.Text = "Prize fee per team:";
            // 
            // textBoxFigure1
            // 
            this.textBoxFigure1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PrizeFeePerTeam", true));
            this.textBoxFigure1.ReadOnly = true;
            this.textBoxFigure1.Location = new System.Drawing.Point(180, 40);
            this.textBoxFigure1.Name = "textBoxFigure1";
            this.textBoxFigure1.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure1.TabIndex = 3;
            // 
            // labelFigure2
            // 
            this.labelFigure2.AutoSize = true;
            this.labelFigure2.Location = new System.Drawing.Point(8, 71);
            this.labelFigure2.Name = "labelFigure2";
            this.labelFigure2.TabIndex = 4;
            this.labelFigure2.Text = "Cash from entry fees:";
            // 
            // textBoxFigure2
            // 
            this.textBoxFigure2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalCashFromEntryFees", true));
            this.textBoxFigure2.ReadOnly = true;
            this.textBoxFigure2.Location = new System.Drawing.Point(180, 68);
            this.textBoxFigure2.Name = "textBoxFigure2";
            this.textBoxFigure2.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure2.TabIndex = 5;
            // 
            // labelFigure3
            // 
            this.labelFigure3.AutoSize = true;
            this.labelFigure3.Location = new System.Drawing.Point(8, 99);
            this.labelFigure3.Name = "labelFigure3";
            this.labelFigure3.TabIndex = 6;
            this.labelFigure3.Text = "Cash from sponsors:";
            // 
            // textBoxFigure3
            // 
            this.textBoxFigure3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CashFromSponsors", true));
            this.textBoxFigure3.Location = new System.Drawing.Point(180, 96);
            this.textBoxFigure3.Name = "textBoxFigure3";
            this.textBoxFigure3.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure3.TabIndex = 7;
            this.textBoxFigure3.Validated += new System.EventHandler(this.figures_Validated);
            // 
            // labelFigure4
            // 
            this.labelFigure4.AutoSize = true;
            this.labelFigure4.Location = new System.Drawing.Point(8, 127);
            this.labelFigure4.Name = "labelFigure4";
            this.labelFigure4.TabIndex = 8;
            this.labelFigure4.Text = "Cash for special prizes:";
            // 
            // textBoxFigure4
            // 
            this.textBoxFigure4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "CashForSpecialPrizes", true));
            this.textBoxFigure4.Location = new System.Drawing.Point(180, 124);
            this.textBoxFigure4.Name = "textBoxFigure4";
            this.textBoxFigure4.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure4.TabIndex = 9;
            this.textBoxFigure4.Validated += new System.EventHandler(this.figures_Validated);
            // 
            // labelFigure5
            // 
            this.labelFigure5.AutoSize = true;
            this.labelFigure5.Location = new System.Drawing.Point(8, 155);
            this.labelFigure5.Name = "labelFigure5";
            this.labelFigure5.TabIndex = 10;
            this.labelFigure5.Text = "Total cash to distribute:";
            // 
            // textBoxFigure5
            // 
            this.textBoxFigure5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TotalCashToDistribute", true));
            this.textBoxFigure5.ReadOnly = true;
            this.textBoxFigure5.Location = new System.Drawing.Point(180, 152);
            this.textBoxFigure5.Name = "textBoxFigure5";
            this.textBoxFigure5.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure5.TabIndex = 11;
            // 
            // labelFigure6
            // 
            this.labelFigure6.AutoSize = true;
            this.labelFigure6.Location = new System.Drawing.Point(8, 183);
            this.labelFigure6.Name = "labelFigure6";
            this.labelFigure6.TabIndex = 12;
            this.labelFigure6.Text = "Less cash already in prize list:";
            // 
            // textBoxFigure6
            // 
            this.textBoxFigure6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LessCashAlreadyInPrizeList", true));
            this.textBoxFigure6.ReadOnly = true;
            this.textBoxFigure6.Location = new System.Drawing.Point(180, 180);
            this.textBoxFigure6.Name = "textBoxFigure6";
            this.textBoxFigure6.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure6.TabIndex = 13;
            // 
            // labelFigure7
            // 
            this.labelFigure7.AutoSize = true;
            this.labelFigure7.Location = new System.Drawing.Point(8, 211);
            this.labelFigure7.Name = "labelFigure7";
            this.labelFigure7.TabIndex = 14;
            this.labelFigure7.Text = "Equals cash remaining:";
            // 
            // textBoxFigure7
            // 
            this.textBoxFigure7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EqualsCashRemaining", true));
            this.textBoxFigure7.ReadOnly = true;
            this.textBoxFigure7.Location = new System.Drawing.Point(180, 208);
            this.textBoxFigure7.Name = "textBoxFigure7";
            this.textBoxFigure7.Size = new System.Drawing.Size(100, 20);
            this.textBoxFigure7.TabIndex = 15;
            // 
            // checkBoxUseEstimate
            // 
            this.checkBoxUseEstimate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource1, "UseEstimate", true));
            this.checkBoxUseEstimate.AutoSize = true;
            this.checkBoxUseEstimate.UseVisualStyleBackColor = true;
            this.checkBoxUseEstimate.Location = new System.Drawing.Point(290, 14);
            this.checkBoxUseEstimate.Name = "checkBoxUseEstimate";
            this.checkBoxUseEstimate.TabIndex = 16;
            this.checkBoxUseEstimate.Text = "Use the expected number of teams";
            this.checkBoxUseEstimate.Click += new System.EventHandler(this.checkBoxUseEstimate_Click);
            // 
            // radioButtonPayoutRatio
            // 
            this.radioButtonPayoutRatio.AutoSize = true;
            this.radioButtonPayoutRatio.UseVisualStyleBackColor = true;
            this.radioButtonPayoutRatio.Location = new System.Drawing.Point(8, 246);
            this.radioButtonPayoutRatio.Name = "radioButtonPayoutRatio";
            this.radioButtonPayoutRatio.TabIndex = 17;
            this.radioButtonPayoutRatio.Text = "Payout ratio (1 in n teams paid):";
            this.radioButtonPayoutRatio.CheckedChanged += new System.EventHandler(this.radioButtonPayoutRatio_CheckedChanged);
            // 
            // textBoxPayoutRatio
            // 
            this.textBoxPayoutRatio.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PayoutRatio", true));
            this.textBoxPayoutRatio.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsPayOutRatio", true));
            this.textBoxPayoutRatio.Location = new System.Drawing.Point(210, 244);
            this.textBoxPayoutRatio.Name = "textBoxPayoutRatio";
            this.textBoxPayoutRatio.Size = new System.Drawing.Size(60, 20);
            this.textBoxPayoutRatio.TabIndex = 18;
            this.textBoxPayoutRatio.Validated += new System.EventHandler(this.figures_Validated);
            // 
            // radioButtonPlacesPaid
            // 
            this.radioButtonPlacesPaid.AutoSize = true;
            this.radioButtonPlacesPaid.UseVisualStyleBackColor = true;
            this.radioButtonPlacesPaid.Location = new System.Drawing.Point(8, 272);
            this.radioButtonPlacesPaid.Name = "radioButtonPlacesPaid";
            this.radioButtonPlacesPaid.TabIndex = 19;
            this.radioButtonPlacesPaid.Text = "Number of places paid:";
            // 
            // textBoxPlacesPaid
            // 
            this.textBoxPlacesPaid.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NumberOFPlacesPaid", true));
            this.textBoxPlacesPaid.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsPlacesPaid", true));
            this.textBoxPlacesPaid.Location = new System.Drawing.Point(210, 270);
            this.textBoxPlacesPaid.Name = "textBoxPlacesPaid";
            this.textBoxPlacesPaid.Size = new System.Drawing.Size(60, 20);
            this.textBoxPlacesPaid.TabIndex = 20;
            this.textBoxPlacesPaid.Validated += new System.EventHandler(this.textBoxPlacesPaid_Validated);
            // 
            // winningRankColumn
            // 
            this.winningRankColumn.DataPropertyName = "WinningRank";
            this.winningRankColumn.HeaderText = "Place";
            this.winningRankColumn.Name = "winningRankColumn";
            this.winningRankColumn.ReadOnly = true;
            this.winningRankColumn.Width = 60;
            // 
            // cashAmountColumn
            // 
            this.cashAmountColumn.DataPropertyName = "CashAmount";
            this.cashAmountColumn.HeaderText = "Cash";
            this.cashAmountColumn.Name = "cashAmountColumn";
            this.cashAmountColumn.ReadOnly = false;
            this.cashAmountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dataGridViewPrizes
            // 
            this.dataGridViewPrizes.AllowUserToAddRows = false;
            this.dataGridViewPrizes.AllowUserToDeleteRows = false;
            this.dataGridViewPrizes.AutoGenerateColumns = false;
            this.dataGridViewPrizes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.winningRankColumn,
            this.cashAmountColumn});
            this.dataGridViewPrizes.DataSource = this.prizesBindingSource;
            this.dataGridViewPrizes.MultiSelect = false;
            this.dataGridViewPrizes.ReadOnly = false;
            this.dataGridViewPrizes.RowHeadersVisible = false;
            this.dataGridViewPrizes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewPrizes.Location = new System.Drawing.Point(290, 244);
            this.dataGridViewPrizes.Name = "dataGridViewPrizes";
            this.dataGridViewPrizes.Size = new System.Drawing.Size(322, 180);
            this.dataGridViewPrizes.TabIndex = 21;
            this.dataGridViewPrizes.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPrizes_CellEndEdit);
            // 
            // labelError
            // 
            this.labelError.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ErrorMessage", true));
            this.labelError.ForeColor = System.Drawing.Color.Red;
            this.labelError.Location = new System.Drawing.Point(8, 300);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(270, 40);
            this.labelError.TabIndex = 22;
            // 
            // buttonOK
            // 
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Location = new System.Drawing.Point(456, 438);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 23;
            this.buttonOK.Text = "&OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Location = new System.Drawing.Point(537, 438);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 24;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // TournamentDivisionPrizeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelFigure0);
            this.Controls.Add(this.textBoxFigure0);
            this.Controls.Add(this.labelFigure1);
            this.Controls.Add(this.textBoxFigure1);
            this.Controls.Add(this.labelFigure2);
            this.Controls.Add(this.textBoxFigure2);
            this.Controls.Add(this.labelFigure3);
            this.Controls.Add(this.textBoxFigure3);
            this.Controls.Add(this.labelFigure4);
            this.Controls.Add(this.textBoxFigure4);
            this.Controls.Add(this.labelFigure5);
            this.Controls.Add(this.textBoxFigure5);
            this.Controls.Add(this.labelFigure6);
            this.Controls.Add(this.textBoxFigure6);
            this.Controls.Add(this.labelFigure7);
            this.Controls.Add(this.textBoxFigure7);
            this.Controls.Add(this.checkBoxUseEstimate);
            this.Controls.Add(this.radioButtonPayoutRatio);
            this.Controls.Add(this.textBoxPayoutRatio);
            this.Controls.Add(this.radioButtonPlacesPaid);
            this.Controls.Add(this.textBoxPlacesPaid);
            this.Controls.Add(this.dataGridViewPrizes);
            this.Controls.Add(this.labelError);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "TournamentDivisionPrizeList";
            this.ClientSize = new System.Drawing.Size(620, 470);
            this.Text = "Division Prize List";
            this.Load += new System.EventHandler(this.TournamentDivisionPrizeList_Load);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prizesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPrizes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource prizesBindingSource;
        private System.Windows.Forms.Label labelFigure0;
        private System.Windows.Forms.TextBox textBoxFigure0;
        private System.Windows.Forms.Label labelFigure1;
        private System.Windows.Forms.TextBox textBoxFigure1;
        private System.Windows.Forms.Label labelFigure2;
        private System.Windows.Forms.TextBox textBoxFigure2;
        private System.Windows.Forms.Label labelFigure3;
        private System.Windows.Forms.TextBox textBoxFigure3;
        private System.Windows.Forms.Label labelFigure4;
        private System.Windows.Forms.TextBox textBoxFigure4;
        private System.Windows.Forms.Label labelFigure5;
        private System.Windows.Forms.TextBox textBoxFigure5;
        private System.Windows.Forms.Label labelFigure6;
        private System.Windows.Forms.TextBox textBoxFigure6;
        private System.Windows.Forms.Label labelFigure7;
        private System.Windows.Forms.TextBox textBoxFigure7;
        private System.Windows.Forms.CheckBox checkBoxUseEstimate;
        private System.Windows.Forms.RadioButton radioButtonPayoutRatio;
        private System.Windows.Forms.TextBox textBoxPayoutRatio;
        private System.Windows.Forms.RadioButton radioButtonPlacesPaid;
        private System.Windows.Forms.TextBox textBoxPlacesPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn winningRankColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashAmountColumn;
        private System.Windows.Forms.DataGridView dataGridViewPrizes;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
