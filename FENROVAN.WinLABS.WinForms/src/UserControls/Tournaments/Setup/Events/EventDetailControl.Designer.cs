namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments.Setup.Events
{
    using System.Windows.Forms;

    partial class EventDetailControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBoxAddress;
        private Label labelScratchAverage;
        private TextBox textBoxScratchAverage;
        private Label labelGamesPerSeries;
        private TextBox textBoxGamesPerSeries;
        private FENROVANComboBox comboBoxGameFormat;
        private Button buttonEventsToInclude;
        private RadioButton radioButtonVirtual;
        private RadioButton radioButtonBowled;
        private Label labelEventType;
        private Label labelEventName;
        private TextBox textBoxEventName;
        private Label labelGameFormat;
        private Label labelPlayersPerTeam;
        private TextBox textBoxPlayersPerTeam;
        private Label labelLinageFee;
        private TextBox textBoxLinageFeePerPerson;
        private TextBox textBoxTeamsPerPairLanes;
        private Label labelTeamsPerPairLanes;
        private GroupBox groupBoxMultipleEntry;
        private Label labelBowlersDifferent;
        private RadioButton radioButtonNo;
        private RadioButton radioButtonYes;
        private TextBox textBoxBowlerDifferentNumber;
        private Label labelDuplicateRule;
        private Label labelBowlMoreThanOnce;
        private Label labelDivisionSummary;
        private TextBox textBoxDivisionSummary;
        private BindingSource bindingSource1;
        private BindingSource gameFormatListBindingSource;
        private GroupBox groupBox1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxAddress = new System.Windows.Forms.GroupBox();
            this.labelScratchAverage = new System.Windows.Forms.Label();
            this.textBoxScratchAverage = new System.Windows.Forms.TextBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelGamesPerSeries = new System.Windows.Forms.Label();
            this.textBoxGamesPerSeries = new System.Windows.Forms.TextBox();
            this.comboBoxGameFormat = new FENROVANComboBox();
            this.gameFormatListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonEventsToInclude = new System.Windows.Forms.Button();
            this.radioButtonVirtual = new System.Windows.Forms.RadioButton();
            this.radioButtonBowled = new System.Windows.Forms.RadioButton();
            this.labelEventType = new System.Windows.Forms.Label();
            this.labelEventName = new System.Windows.Forms.Label();
            this.textBoxEventName = new System.Windows.Forms.TextBox();
            this.labelGameFormat = new System.Windows.Forms.Label();
            this.labelPlayersPerTeam = new System.Windows.Forms.Label();
            this.textBoxPlayersPerTeam = new System.Windows.Forms.TextBox();
            this.labelLinageFee = new System.Windows.Forms.Label();
            this.textBoxLinageFeePerPerson = new System.Windows.Forms.TextBox();
            this.textBoxTeamsPerPairLanes = new System.Windows.Forms.TextBox();
            this.labelTeamsPerPairLanes = new System.Windows.Forms.Label();
            this.groupBoxMultipleEntry = new System.Windows.Forms.GroupBox();
            this.labelBowlersDifferent = new System.Windows.Forms.Label();
            this.radioButtonNo = new System.Windows.Forms.RadioButton();
            this.radioButtonYes = new System.Windows.Forms.RadioButton();
            this.textBoxBowlerDifferentNumber = new System.Windows.Forms.TextBox();
            this.labelDuplicateRule = new System.Windows.Forms.Label();
            this.labelBowlMoreThanOnce = new System.Windows.Forms.Label();
            this.labelDivisionSummary = new System.Windows.Forms.Label();
            this.textBoxDivisionSummary = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatListBindingSource)).BeginInit();
            this.groupBoxMultipleEntry.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAddress
            // 
            this.groupBoxAddress.Controls.Add(this.labelScratchAverage);
            this.groupBoxAddress.Controls.Add(this.textBoxScratchAverage);
            this.groupBoxAddress.Controls.Add(this.labelGamesPerSeries);
            this.groupBoxAddress.Controls.Add(this.textBoxGamesPerSeries);
            this.groupBoxAddress.Controls.Add(this.comboBoxGameFormat);
            this.groupBoxAddress.Controls.Add(this.buttonEventsToInclude);
            this.groupBoxAddress.Controls.Add(this.radioButtonVirtual);
            this.groupBoxAddress.Controls.Add(this.radioButtonBowled);
            this.groupBoxAddress.Controls.Add(this.labelEventType);
            this.groupBoxAddress.Controls.Add(this.labelEventName);
            this.groupBoxAddress.Controls.Add(this.textBoxEventName);
            this.groupBoxAddress.Controls.Add(this.labelGameFormat);
            this.groupBoxAddress.Controls.Add(this.labelPlayersPerTeam);
            this.groupBoxAddress.Controls.Add(this.textBoxPlayersPerTeam);
            this.groupBoxAddress.Controls.Add(this.labelLinageFee);
            this.groupBoxAddress.Controls.Add(this.textBoxLinageFeePerPerson);
            this.groupBoxAddress.Controls.Add(this.textBoxTeamsPerPairLanes);
            this.groupBoxAddress.Controls.Add(this.labelTeamsPerPairLanes);
            this.groupBoxAddress.Location = new System.Drawing.Point(3, 3);
            this.groupBoxAddress.Name = "groupBoxAddress";
            this.groupBoxAddress.Size = new System.Drawing.Size(482, 201);
            this.groupBoxAddress.TabIndex = 1;
            this.groupBoxAddress.TabStop = false;
            // 
            // labelScratchAverage
            // 
            this.labelScratchAverage.AutoSize = true;
            this.labelScratchAverage.Location = new System.Drawing.Point(226, 133);
            this.labelScratchAverage.Name = "labelScratchAverage";
            this.labelScratchAverage.Size = new System.Drawing.Size(89, 13);
            this.labelScratchAverage.TabIndex = 62;
            this.labelScratchAverage.Text = "Scratch average:";
            // 
            // textBoxScratchAverage
            // 
            this.textBoxScratchAverage.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ScratchAverage", true));
            this.textBoxScratchAverage.Location = new System.Drawing.Point(327, 129);
            this.textBoxScratchAverage.Name = "textBoxScratchAverage";
            this.textBoxScratchAverage.Size = new System.Drawing.Size(100, 20);
            this.textBoxScratchAverage.TabIndex = 9;
            this.textBoxScratchAverage.Leave += new System.EventHandler(this.textBoxScratchAverage_Leave);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.EventDetailViewModel);
            // 
            // labelGamesPerSeries
            // 
            this.labelGamesPerSeries.AutoSize = true;
            this.labelGamesPerSeries.Location = new System.Drawing.Point(226, 101);
            this.labelGamesPerSeries.Name = "labelGamesPerSeries";
            this.labelGamesPerSeries.Size = new System.Drawing.Size(91, 13);
            this.labelGamesPerSeries.TabIndex = 60;
            this.labelGamesPerSeries.Text = "Games per series:";
            // 
            // textBoxGamesPerSeries
            // 
            this.textBoxGamesPerSeries.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "GamesPerSeries", true));
            this.textBoxGamesPerSeries.Location = new System.Drawing.Point(327, 97);
            this.textBoxGamesPerSeries.Name = "textBoxGamesPerSeries";
            this.textBoxGamesPerSeries.Size = new System.Drawing.Size(100, 20);
            this.textBoxGamesPerSeries.TabIndex = 7;
            this.textBoxGamesPerSeries.Leave += new System.EventHandler(this.textBoxGamesPerSeries_Leave);
            // 
            // comboBoxGameFormat
            // 
            this.comboBoxGameFormat.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "GameFormat", true));
            this.comboBoxGameFormat.DataSource = this.gameFormatListBindingSource;
            this.comboBoxGameFormat.DisplayMember = "Name";
            this.comboBoxGameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGameFormat.FormattingEnabled = true;
            this.comboBoxGameFormat.Location = new System.Drawing.Point(109, 69);
            this.comboBoxGameFormat.Name = "comboBoxGameFormat";
            this.comboBoxGameFormat.Size = new System.Drawing.Size(301, 21);
            this.comboBoxGameFormat.TabIndex = 5;
            this.comboBoxGameFormat.ValueMember = "Code";
            this.comboBoxGameFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxGameFormat_SelectedIndexChanged);
            // 
            // gameFormatListBindingSource
            // 
            this.gameFormatListBindingSource.DataMember = "GameFormat_List";
            this.gameFormatListBindingSource.DataSource = this.bindingSource1;
            // 
            // buttonEventsToInclude
            // 
            this.buttonEventsToInclude.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSource1, "IsEventsToIncludeEnabled", true));
            this.buttonEventsToInclude.Enabled = false;
            this.buttonEventsToInclude.Location = new System.Drawing.Point(249, 13);
            this.buttonEventsToInclude.Name = "buttonEventsToInclude";
            this.buttonEventsToInclude.Size = new System.Drawing.Size(122, 23);
            this.buttonEventsToInclude.TabIndex = 3;
            this.buttonEventsToInclude.Text = "Events to Include...";
            this.buttonEventsToInclude.UseVisualStyleBackColor = true;
            this.buttonEventsToInclude.Click += new System.EventHandler(this.buttonEventsToInclude_Click);
            // 
            // radioButtonVirtual
            // 
            this.radioButtonVirtual.AutoSize = true;
            this.radioButtonVirtual.Location = new System.Drawing.Point(180, 18);
            this.radioButtonVirtual.Name = "radioButtonVirtual";
            this.radioButtonVirtual.Size = new System.Drawing.Size(54, 17);
            this.radioButtonVirtual.TabIndex = 2;
            this.radioButtonVirtual.TabStop = true;
            this.radioButtonVirtual.Text = "Virtual";
            this.radioButtonVirtual.UseVisualStyleBackColor = true;
            this.radioButtonVirtual.CheckedChanged += new System.EventHandler(this.radioButtonVirtual_CheckedChanged);
            // 
            // radioButtonBowled
            // 
            this.radioButtonBowled.AutoSize = true;
            this.radioButtonBowled.Location = new System.Drawing.Point(112, 18);
            this.radioButtonBowled.Name = "radioButtonBowled";
            this.radioButtonBowled.Size = new System.Drawing.Size(60, 17);
            this.radioButtonBowled.TabIndex = 1;
            this.radioButtonBowled.TabStop = true;
            this.radioButtonBowled.Text = "Bowled";
            this.radioButtonBowled.UseVisualStyleBackColor = true;
            this.radioButtonBowled.CheckedChanged += new System.EventHandler(this.radioButtonBowled_CheckedChanged);
            // 
            // labelEventType
            // 
            this.labelEventType.AutoSize = true;
            this.labelEventType.Location = new System.Drawing.Point(10, 20);
            this.labelEventType.Name = "labelEventType";
            this.labelEventType.Size = new System.Drawing.Size(61, 13);
            this.labelEventType.TabIndex = 30;
            this.labelEventType.Text = "Event type:";
            // 
            // labelEventName
            // 
            this.labelEventName.AutoSize = true;
            this.labelEventName.Location = new System.Drawing.Point(8, 45);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.Size = new System.Drawing.Size(67, 13);
            this.labelEventName.TabIndex = 4;
            this.labelEventName.Text = "Event name:";
            // 
            // textBoxEventName
            // 
            this.textBoxEventName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxEventName.Location = new System.Drawing.Point(109, 42);
            this.textBoxEventName.Name = "textBoxEventName";
            this.textBoxEventName.Size = new System.Drawing.Size(301, 20);
            this.textBoxEventName.TabIndex = 4;
            this.textBoxEventName.TextChanged += new System.EventHandler(this.textBoxEventName_TextChanged);
            this.textBoxEventName.Leave += new System.EventHandler(this.textBoxEventName_Leave);
            // 
            // labelGameFormat
            // 
            this.labelGameFormat.AutoSize = true;
            this.labelGameFormat.Location = new System.Drawing.Point(8, 73);
            this.labelGameFormat.Name = "labelGameFormat";
            this.labelGameFormat.Size = new System.Drawing.Size(70, 13);
            this.labelGameFormat.TabIndex = 6;
            this.labelGameFormat.Text = "Game format:";
            // 
            // labelPlayersPerTeam
            // 
            this.labelPlayersPerTeam.AutoSize = true;
            this.labelPlayersPerTeam.Location = new System.Drawing.Point(8, 102);
            this.labelPlayersPerTeam.Name = "labelPlayersPerTeam";
            this.labelPlayersPerTeam.Size = new System.Drawing.Size(88, 13);
            this.labelPlayersPerTeam.TabIndex = 8;
            this.labelPlayersPerTeam.Text = "Players per team:";
            // 
            // textBoxPlayersPerTeam
            // 
            this.textBoxPlayersPerTeam.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PlayersPerTeam", true));
            this.textBoxPlayersPerTeam.Location = new System.Drawing.Point(109, 98);
            this.textBoxPlayersPerTeam.Name = "textBoxPlayersPerTeam";
            this.textBoxPlayersPerTeam.Size = new System.Drawing.Size(100, 20);
            this.textBoxPlayersPerTeam.TabIndex = 6;
            this.textBoxPlayersPerTeam.TextChanged += new System.EventHandler(this.textBoxPlayersPerTeam_TextChanged);
            this.textBoxPlayersPerTeam.Leave += new System.EventHandler(this.textBoxPlayersPerTeam_Leave);
            // 
            // labelLinageFee
            // 
            this.labelLinageFee.AutoSize = true;
            this.labelLinageFee.Location = new System.Drawing.Point(8, 159);
            this.labelLinageFee.Name = "labelLinageFee";
            this.labelLinageFee.Size = new System.Drawing.Size(113, 13);
            this.labelLinageFee.TabIndex = 12;
            this.labelLinageFee.Text = "Linage fee per person:";
            // 
            // textBoxLinageFeePerPerson
            // 
            this.textBoxLinageFeePerPerson.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "LinageFee", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            this.textBoxLinageFeePerPerson.Location = new System.Drawing.Point(121, 155);
            this.textBoxLinageFeePerPerson.Name = "textBoxLinageFeePerPerson";
            this.textBoxLinageFeePerPerson.Size = new System.Drawing.Size(100, 20);
            this.textBoxLinageFeePerPerson.TabIndex = 10;
            this.textBoxLinageFeePerPerson.TextChanged += new System.EventHandler(this.textBoxLinageFeePerPerson_TextChanged);
            this.textBoxLinageFeePerPerson.Leave += new System.EventHandler(this.textBoxLinageFeePerPerson_Leave);
            // 
            // textBoxTeamsPerPairLanes
            // 
            this.textBoxTeamsPerPairLanes.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "TeamsPerPairLanes", true));
            this.textBoxTeamsPerPairLanes.Location = new System.Drawing.Point(119, 126);
            this.textBoxTeamsPerPairLanes.Name = "textBoxTeamsPerPairLanes";
            this.textBoxTeamsPerPairLanes.Size = new System.Drawing.Size(100, 20);
            this.textBoxTeamsPerPairLanes.TabIndex = 8;
            this.textBoxTeamsPerPairLanes.Leave += new System.EventHandler(this.textBoxTeamsPerPairLanes_Leave);
            // 
            // labelTeamsPerPairLanes
            // 
            this.labelTeamsPerPairLanes.AutoSize = true;
            this.labelTeamsPerPairLanes.Location = new System.Drawing.Point(8, 129);
            this.labelTeamsPerPairLanes.Name = "labelTeamsPerPairLanes";
            this.labelTeamsPerPairLanes.Size = new System.Drawing.Size(108, 13);
            this.labelTeamsPerPairLanes.TabIndex = 25;
            this.labelTeamsPerPairLanes.Text = "Teams per pair lanes:";
            // 
            // groupBoxMultipleEntry
            // 
            this.groupBoxMultipleEntry.Controls.Add(this.labelBowlersDifferent);
            this.groupBoxMultipleEntry.Controls.Add(this.radioButtonNo);
            this.groupBoxMultipleEntry.Controls.Add(this.radioButtonYes);
            this.groupBoxMultipleEntry.Controls.Add(this.textBoxBowlerDifferentNumber);
            this.groupBoxMultipleEntry.Controls.Add(this.labelDuplicateRule);
            this.groupBoxMultipleEntry.Controls.Add(this.labelBowlMoreThanOnce);
            this.groupBoxMultipleEntry.Location = new System.Drawing.Point(3, 210);
            this.groupBoxMultipleEntry.Name = "groupBoxMultipleEntry";
            this.groupBoxMultipleEntry.Size = new System.Drawing.Size(482, 108);
            this.groupBoxMultipleEntry.TabIndex = 12;
            this.groupBoxMultipleEntry.TabStop = false;
            this.groupBoxMultipleEntry.Text = "Multiple Entry";
            // 
            // labelBowlersDifferent
            // 
            this.labelBowlersDifferent.AutoSize = true;
            this.labelBowlersDifferent.Location = new System.Drawing.Point(259, 64);
            this.labelBowlersDifferent.Name = "labelBowlersDifferent";
            this.labelBowlersDifferent.Size = new System.Drawing.Size(102, 13);
            this.labelBowlersDifferent.TabIndex = 44;
            this.labelBowlersDifferent.Text = "bowlers are different";
            // 
            // radioButtonNo
            // 
            this.radioButtonNo.AutoSize = true;
            this.radioButtonNo.Location = new System.Drawing.Point(313, 30);
            this.radioButtonNo.Name = "radioButtonNo";
            this.radioButtonNo.Size = new System.Drawing.Size(39, 17);
            this.radioButtonNo.TabIndex = 13;
            this.radioButtonNo.Text = "No";
            this.radioButtonNo.UseVisualStyleBackColor = true;
            this.radioButtonNo.CheckedChanged += new System.EventHandler(this.radioButtonNo_CheckedChanged);
            // 
            // radioButtonYes
            // 
            this.radioButtonYes.AutoSize = true;
            this.radioButtonYes.Checked = true;
            this.radioButtonYes.Location = new System.Drawing.Point(257, 30);
            this.radioButtonYes.Name = "radioButtonYes";
            this.radioButtonYes.Size = new System.Drawing.Size(43, 17);
            this.radioButtonYes.TabIndex = 12;
            this.radioButtonYes.TabStop = true;
            this.radioButtonYes.Text = "Yes";
            this.radioButtonYes.UseVisualStyleBackColor = true;
            this.radioButtonYes.CheckedChanged += new System.EventHandler(this.radioButtonYes_CheckedChanged);
            // 
            // textBoxBowlerDifferentNumber
            // 
            this.textBoxBowlerDifferentNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MinPlayersDifferent", true));
            this.textBoxBowlerDifferentNumber.Location = new System.Drawing.Point(213, 61);
            this.textBoxBowlerDifferentNumber.Name = "textBoxBowlerDifferentNumber";
            this.textBoxBowlerDifferentNumber.Size = new System.Drawing.Size(37, 20);
            this.textBoxBowlerDifferentNumber.TabIndex = 14;
            this.textBoxBowlerDifferentNumber.Leave += new System.EventHandler(this.textBoxBowlerDifferentNumber_Leave);
            // 
            // labelDuplicateRule
            // 
            this.labelDuplicateRule.AutoSize = true;
            this.labelDuplicateRule.Location = new System.Drawing.Point(10, 64);
            this.labelDuplicateRule.Name = "labelDuplicateRule";
            this.labelDuplicateRule.Size = new System.Drawing.Size(197, 13);
            this.labelDuplicateRule.TabIndex = 38;
            this.labelDuplicateRule.Text = "Duplicate rule: Two teams are different if";
            // 
            // labelBowlMoreThanOnce
            // 
            this.labelBowlMoreThanOnce.AutoSize = true;
            this.labelBowlMoreThanOnce.Location = new System.Drawing.Point(10, 32);
            this.labelBowlMoreThanOnce.Name = "labelBowlMoreThanOnce";
            this.labelBowlMoreThanOnce.Size = new System.Drawing.Size(229, 13);
            this.labelBowlMoreThanOnce.TabIndex = 36;
            this.labelBowlMoreThanOnce.Text = "Can people bowl more than once in this event?";
            // 
            // labelDivisionSummary
            // 
            this.labelDivisionSummary.AutoSize = true;
            this.labelDivisionSummary.Location = new System.Drawing.Point(12, 31);
            this.labelDivisionSummary.Name = "labelDivisionSummary";
            this.labelDivisionSummary.Size = new System.Drawing.Size(91, 13);
            this.labelDivisionSummary.TabIndex = 72;
            this.labelDivisionSummary.Text = "Division summary:";
            // 
            // textBoxDivisionSummary
            // 
            this.textBoxDivisionSummary.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "DivisionSummary", true));
            this.textBoxDivisionSummary.Enabled = false;
            this.textBoxDivisionSummary.Location = new System.Drawing.Point(132, 28);
            this.textBoxDivisionSummary.Name = "textBoxDivisionSummary";
            this.textBoxDivisionSummary.Size = new System.Drawing.Size(299, 20);
            this.textBoxDivisionSummary.TabIndex = 71;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxDivisionSummary);
            this.groupBox1.Controls.Add(this.labelDivisionSummary);
            this.groupBox1.Location = new System.Drawing.Point(3, 324);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(482, 65);
            this.groupBox1.TabIndex = 73;
            this.groupBox1.TabStop = false;
            // 
            // EventDetailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBoxMultipleEntry);
            this.Controls.Add(this.groupBoxAddress);
            this.Name = "EventDetailControl";
            this.Size = new System.Drawing.Size(497, 449);
            this.groupBoxAddress.ResumeLayout(false);
            this.groupBoxAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gameFormatListBindingSource)).EndInit();
            this.groupBoxMultipleEntry.ResumeLayout(false);
            this.groupBoxMultipleEntry.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
