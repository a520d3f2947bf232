namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class AverageFilterControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblGameFormat = new System.Windows.Forms.Label();
            this.cbGameFormat = new System.Windows.Forms.ComboBox();
            this.lblAverageYear = new System.Windows.Forms.Label();
            this.rbAverageEstablished = new System.Windows.Forms.RadioButton();
            this.rbAverageBook = new System.Windows.Forms.RadioButton();
            this.rbAverageComposite = new System.Windows.Forms.RadioButton();
            this.lblAverageType = new System.Windows.Forms.Label();
            this.lblAverageChanged = new System.Windows.Forms.Label();
            this.tbAverageChanged = new System.Windows.Forms.TextBox();
            this.lblAverageChangedPins = new System.Windows.Forms.Label();
            this.tbMinimumAverage = new System.Windows.Forms.TextBox();
            this.lblMinimumAverage = new System.Windows.Forms.Label();
            this.gbDefinitionOfAverage = new System.Windows.Forms.GroupBox();
            this.rbSeasonSummerAndWinter = new System.Windows.Forms.RadioButton();
            this.rbSeasonSummerNoWinter = new System.Windows.Forms.RadioButton();
            this.rbSeasonSummer = new System.Windows.Forms.RadioButton();
            this.rbSeasonWinter = new System.Windows.Forms.RadioButton();
            this.lblSeasonsAllowed = new System.Windows.Forms.Label();
            this.lblMinimumGames = new System.Windows.Forms.Label();
            this.tbMinimumGames = new System.Windows.Forms.TextBox();
            this.cbAverageYear = new System.Windows.Forms.ComboBox();
            this.gbDefinitionOfAverage.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblGameFormat
            // 
            this.lblGameFormat.AutoSize = true;
            this.lblGameFormat.Enabled = false;
            this.lblGameFormat.Location = new System.Drawing.Point(3, 6);
            this.lblGameFormat.Name = "lblGameFormat";
            this.lblGameFormat.Size = new System.Drawing.Size(73, 13);
            this.lblGameFormat.TabIndex = 0;
            this.lblGameFormat.Text = "Game Format:";
            // 
            // cbGameFormat
            // 
            this.cbGameFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGameFormat.Enabled = false;
            this.cbGameFormat.FormattingEnabled = true;
            this.cbGameFormat.Location = new System.Drawing.Point(98, 3);
            this.cbGameFormat.Name = "cbGameFormat";
            this.cbGameFormat.Size = new System.Drawing.Size(215, 21);
            this.cbGameFormat.TabIndex = 1;
            // 
            // lblAverageYear
            // 
            this.lblAverageYear.AutoSize = true;
            this.lblAverageYear.Enabled = false;
            this.lblAverageYear.Location = new System.Drawing.Point(3, 33);
            this.lblAverageYear.Name = "lblAverageYear";
            this.lblAverageYear.Size = new System.Drawing.Size(87, 13);
            this.lblAverageYear.TabIndex = 2;
            this.lblAverageYear.Text = "Year of Average:";
            // 
            // rbAverageEstablished
            // 
            this.rbAverageEstablished.AutoSize = true;
            this.rbAverageEstablished.Enabled = false;
            this.rbAverageEstablished.Location = new System.Drawing.Point(98, 56);
            this.rbAverageEstablished.Name = "rbAverageEstablished";
            this.rbAverageEstablished.Size = new System.Drawing.Size(79, 17);
            this.rbAverageEstablished.TabIndex = 4;
            this.rbAverageEstablished.TabStop = true;
            this.rbAverageEstablished.Text = "Established";
            this.rbAverageEstablished.UseVisualStyleBackColor = true;
            // 
            // rbAverageBook
            // 
            this.rbAverageBook.AutoSize = true;
            this.rbAverageBook.Enabled = false;
            this.rbAverageBook.Location = new System.Drawing.Point(183, 56);
            this.rbAverageBook.Name = "rbAverageBook";
            this.rbAverageBook.Size = new System.Drawing.Size(50, 17);
            this.rbAverageBook.TabIndex = 5;
            this.rbAverageBook.TabStop = true;
            this.rbAverageBook.Text = "Book";
            this.rbAverageBook.UseVisualStyleBackColor = true;
            // 
            // rbAverageComposite
            // 
            this.rbAverageComposite.AutoSize = true;
            this.rbAverageComposite.Enabled = false;
            this.rbAverageComposite.Location = new System.Drawing.Point(239, 56);
            this.rbAverageComposite.Name = "rbAverageComposite";
            this.rbAverageComposite.Size = new System.Drawing.Size(74, 17);
            this.rbAverageComposite.TabIndex = 6;
            this.rbAverageComposite.TabStop = true;
            this.rbAverageComposite.Text = "Composite";
            this.rbAverageComposite.UseVisualStyleBackColor = true;
            // 
            // lblAverageType
            // 
            this.lblAverageType.AutoSize = true;
            this.lblAverageType.Enabled = false;
            this.lblAverageType.Location = new System.Drawing.Point(3, 58);
            this.lblAverageType.Name = "lblAverageType";
            this.lblAverageType.Size = new System.Drawing.Size(89, 13);
            this.lblAverageType.TabIndex = 7;
            this.lblAverageType.Text = "Type of Average:";
            // 
            // lblAverageChanged
            // 
            this.lblAverageChanged.AutoSize = true;
            this.lblAverageChanged.Enabled = false;
            this.lblAverageChanged.Location = new System.Drawing.Point(3, 82);
            this.lblAverageChanged.Name = "lblAverageChanged";
            this.lblAverageChanged.Size = new System.Drawing.Size(239, 13);
            this.lblAverageChanged.TabIndex = 8;
            this.lblAverageChanged.Text = "Only bowlers whose average changed by at least";
            // 
            // tbAverageChanged
            // 
            this.tbAverageChanged.Enabled = false;
            this.tbAverageChanged.Location = new System.Drawing.Point(248, 79);
            this.tbAverageChanged.Name = "tbAverageChanged";
            this.tbAverageChanged.Size = new System.Drawing.Size(25, 20);
            this.tbAverageChanged.TabIndex = 9;
            // 
            // lblAverageChangedPins
            // 
            this.lblAverageChangedPins.AutoSize = true;
            this.lblAverageChangedPins.Enabled = false;
            this.lblAverageChangedPins.Location = new System.Drawing.Point(279, 82);
            this.lblAverageChangedPins.Name = "lblAverageChangedPins";
            this.lblAverageChangedPins.Size = new System.Drawing.Size(29, 13);
            this.lblAverageChangedPins.TabIndex = 10;
            this.lblAverageChangedPins.Text = "pins.";
            // 
            // tbMinimumAverage
            // 
            this.tbMinimumAverage.Enabled = false;
            this.tbMinimumAverage.Location = new System.Drawing.Point(202, 105);
            this.tbMinimumAverage.Name = "tbMinimumAverage";
            this.tbMinimumAverage.Size = new System.Drawing.Size(25, 20);
            this.tbMinimumAverage.TabIndex = 11;
            // 
            // lblMinimumAverage
            // 
            this.lblMinimumAverage.AutoSize = true;
            this.lblMinimumAverage.Enabled = false;
            this.lblMinimumAverage.Location = new System.Drawing.Point(3, 108);
            this.lblMinimumAverage.Name = "lblMinimumAverage";
            this.lblMinimumAverage.Size = new System.Drawing.Size(193, 13);
            this.lblMinimumAverage.TabIndex = 12;
            this.lblMinimumAverage.Text = "Only bowlers whose average is at least:";
            // 
            // gbDefinitionOfAverage
            // 
            this.gbDefinitionOfAverage.Controls.Add(this.rbSeasonSummerAndWinter);
            this.gbDefinitionOfAverage.Controls.Add(this.rbSeasonSummerNoWinter);
            this.gbDefinitionOfAverage.Controls.Add(this.rbSeasonSummer);
            this.gbDefinitionOfAverage.Controls.Add(this.rbSeasonWinter);
            this.gbDefinitionOfAverage.Controls.Add(this.lblSeasonsAllowed);
            this.gbDefinitionOfAverage.Controls.Add(this.lblMinimumGames);
            this.gbDefinitionOfAverage.Controls.Add(this.tbMinimumGames);
            this.gbDefinitionOfAverage.Enabled = false;
            this.gbDefinitionOfAverage.Location = new System.Drawing.Point(6, 131);
            this.gbDefinitionOfAverage.Name = "gbDefinitionOfAverage";
            this.gbDefinitionOfAverage.Size = new System.Drawing.Size(353, 135);
            this.gbDefinitionOfAverage.TabIndex = 13;
            this.gbDefinitionOfAverage.TabStop = false;
            this.gbDefinitionOfAverage.Text = "Definition of Average (used for established, book, and composite)";
            // 
            // rbSeasonSummerAndWinter
            // 
            this.rbSeasonSummerAndWinter.AutoSize = true;
            this.rbSeasonSummerAndWinter.Enabled = false;
            this.rbSeasonSummerAndWinter.Location = new System.Drawing.Point(138, 114);
            this.rbSeasonSummerAndWinter.Name = "rbSeasonSummerAndWinter";
            this.rbSeasonSummerAndWinter.Size = new System.Drawing.Size(118, 17);
            this.rbSeasonSummerAndWinter.TabIndex = 6;
            this.rbSeasonSummerAndWinter.TabStop = true;
            this.rbSeasonSummerAndWinter.Text = "Summer and Winter";
            this.rbSeasonSummerAndWinter.UseVisualStyleBackColor = true;
            // 
            // rbSeasonSummerNoWinter
            // 
            this.rbSeasonSummerNoWinter.AutoSize = true;
            this.rbSeasonSummerNoWinter.Enabled = false;
            this.rbSeasonSummerNoWinter.Location = new System.Drawing.Point(138, 91);
            this.rbSeasonSummerNoWinter.Name = "rbSeasonSummerNoWinter";
            this.rbSeasonSummerNoWinter.Size = new System.Drawing.Size(123, 17);
            this.rbSeasonSummerNoWinter.TabIndex = 5;
            this.rbSeasonSummerNoWinter.TabStop = true;
            this.rbSeasonSummerNoWinter.Text = "Summer, if no Winter";
            this.rbSeasonSummerNoWinter.UseVisualStyleBackColor = true;
            // 
            // rbSeasonSummer
            // 
            this.rbSeasonSummer.AutoSize = true;
            this.rbSeasonSummer.Enabled = false;
            this.rbSeasonSummer.Location = new System.Drawing.Point(138, 68);
            this.rbSeasonSummer.Name = "rbSeasonSummer";
            this.rbSeasonSummer.Size = new System.Drawing.Size(63, 17);
            this.rbSeasonSummer.TabIndex = 4;
            this.rbSeasonSummer.TabStop = true;
            this.rbSeasonSummer.Text = "Summer";
            this.rbSeasonSummer.UseVisualStyleBackColor = true;
            // 
            // rbSeasonWinter
            // 
            this.rbSeasonWinter.AutoSize = true;
            this.rbSeasonWinter.Enabled = false;
            this.rbSeasonWinter.Location = new System.Drawing.Point(138, 45);
            this.rbSeasonWinter.Name = "rbSeasonWinter";
            this.rbSeasonWinter.Size = new System.Drawing.Size(56, 17);
            this.rbSeasonWinter.TabIndex = 3;
            this.rbSeasonWinter.TabStop = true;
            this.rbSeasonWinter.Text = "Winter";
            this.rbSeasonWinter.UseVisualStyleBackColor = true;
            // 
            // lblSeasonsAllowed
            // 
            this.lblSeasonsAllowed.AutoSize = true;
            this.lblSeasonsAllowed.Enabled = false;
            this.lblSeasonsAllowed.Location = new System.Drawing.Point(42, 47);
            this.lblSeasonsAllowed.Name = "lblSeasonsAllowed";
            this.lblSeasonsAllowed.Size = new System.Drawing.Size(90, 13);
            this.lblSeasonsAllowed.TabIndex = 2;
            this.lblSeasonsAllowed.Text = "Seasons allowed:";
            // 
            // lblMinimumGames
            // 
            this.lblMinimumGames.AutoSize = true;
            this.lblMinimumGames.Enabled = false;
            this.lblMinimumGames.Location = new System.Drawing.Point(6, 22);
            this.lblMinimumGames.Name = "lblMinimumGames";
            this.lblMinimumGames.Size = new System.Drawing.Size(126, 13);
            this.lblMinimumGames.TabIndex = 1;
            this.lblMinimumGames.Text = "Minimum games required:";
            // 
            // tbMinimumGames
            // 
            this.tbMinimumGames.Enabled = false;
            this.tbMinimumGames.Location = new System.Drawing.Point(138, 19);
            this.tbMinimumGames.Name = "tbMinimumGames";
            this.tbMinimumGames.Size = new System.Drawing.Size(25, 20);
            this.tbMinimumGames.TabIndex = 0;
            // 
            // cbAverageYear
            // 
            this.cbAverageYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAverageYear.Enabled = false;
            this.cbAverageYear.FormattingEnabled = true;
            this.cbAverageYear.Location = new System.Drawing.Point(98, 30);
            this.cbAverageYear.Name = "cbAverageYear";
            this.cbAverageYear.Size = new System.Drawing.Size(98, 21);
            this.cbAverageYear.TabIndex = 14;
            // 
            // AverageFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbAverageYear);
            this.Controls.Add(this.gbDefinitionOfAverage);
            this.Controls.Add(this.lblMinimumAverage);
            this.Controls.Add(this.tbMinimumAverage);
            this.Controls.Add(this.lblAverageChangedPins);
            this.Controls.Add(this.tbAverageChanged);
            this.Controls.Add(this.lblAverageChanged);
            this.Controls.Add(this.lblAverageType);
            this.Controls.Add(this.rbAverageComposite);
            this.Controls.Add(this.rbAverageBook);
            this.Controls.Add(this.rbAverageEstablished);
            this.Controls.Add(this.lblAverageYear);
            this.Controls.Add(this.cbGameFormat);
            this.Controls.Add(this.lblGameFormat);
            this.Name = "AverageFilterControl";
            this.Size = new System.Drawing.Size(370, 278);
            this.gbDefinitionOfAverage.ResumeLayout(false);
            this.gbDefinitionOfAverage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGameFormat;
        private System.Windows.Forms.ComboBox cbGameFormat;
        private System.Windows.Forms.Label lblAverageYear;
        private System.Windows.Forms.RadioButton rbAverageEstablished;
        private System.Windows.Forms.RadioButton rbAverageBook;
        private System.Windows.Forms.RadioButton rbAverageComposite;
        private System.Windows.Forms.Label lblAverageType;
        private System.Windows.Forms.Label lblAverageChanged;
        private System.Windows.Forms.TextBox tbAverageChanged;
        private System.Windows.Forms.Label lblAverageChangedPins;
        private System.Windows.Forms.TextBox tbMinimumAverage;
        private System.Windows.Forms.Label lblMinimumAverage;
        private System.Windows.Forms.GroupBox gbDefinitionOfAverage;
        private System.Windows.Forms.Label lblMinimumGames;
        private System.Windows.Forms.TextBox tbMinimumGames;
        private System.Windows.Forms.RadioButton rbSeasonSummerAndWinter;
        private System.Windows.Forms.RadioButton rbSeasonSummerNoWinter;
        private System.Windows.Forms.RadioButton rbSeasonSummer;
        private System.Windows.Forms.RadioButton rbSeasonWinter;
        private System.Windows.Forms.Label lblSeasonsAllowed;
        private System.Windows.Forms.ComboBox cbAverageYear;
    }
}
