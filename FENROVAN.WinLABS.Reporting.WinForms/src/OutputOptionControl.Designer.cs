namespace FENROVAN.WinLABS.Reporting.WinForms
{
    partial class OutputOptionControl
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
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.rowStock = new System.Windows.Forms.Panel();
            this.labelStock = new System.Windows.Forms.Label();
            this.comboBoxStocks = new System.Windows.Forms.ComboBox();
            this.rowFont = new System.Windows.Forms.Panel();
            this.labelFont = new System.Windows.Forms.Label();
            this.comboBoxFonts = new System.Windows.Forms.ComboBox();
            this.rowMargins = new System.Windows.Forms.Panel();
            this.labelTopMargin = new System.Windows.Forms.Label();
            this.numericTopMargin = new System.Windows.Forms.NumericUpDown();
            this.labelBottomMargin = new System.Windows.Forms.Label();
            this.numericBottomMargin = new System.Windows.Forms.NumericUpDown();
            this.labelLeftMargin = new System.Windows.Forms.Label();
            this.numericLeftMargin = new System.Windows.Forms.NumericUpDown();
            this.labelRightMargin = new System.Windows.Forms.Label();
            this.numericRightMargin = new System.Windows.Forms.NumericUpDown();
            this.rowLabelsToSkip = new System.Windows.Forms.Panel();
            this.labelLabelsToSkip = new System.Windows.Forms.Label();
            this.numericLabelsToSkip = new System.Windows.Forms.NumericUpDown();
            this.rowMembershipBlanks = new System.Windows.Forms.Panel();
            this.labelBlankApplications = new System.Windows.Forms.Label();
            this.numericBlankApplications = new System.Windows.Forms.NumericUpDown();
            this.labelAddPercent = new System.Windows.Forms.Label();
            this.numericAddPercent = new System.Windows.Forms.NumericUpDown();
            this.cbCreateEmailList = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericTopMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBottomMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeftMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRightMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLabelsToSkip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlankApplications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddPercent)).BeginInit();
            this.SuspendLayout();
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.TabIndex = 0;
            this.flowPanel.WrapContents = false;
            this.Controls.Add(this.flowPanel);
            // 
            // rowStock
            // 
            this.rowStock.Size = new System.Drawing.Size(420, 27);
            this.rowStock.Margin = new System.Windows.Forms.Padding(0);
            this.rowStock.Name = "rowStock";
            this.rowStock.TabIndex = 1;
            this.flowPanel.Controls.Add(this.rowStock);
            // 
            // labelStock
            // 
            this.labelStock.AutoSize = true;
            this.labelStock.Location = new System.Drawing.Point(3, 6);
            this.labelStock.Name = "labelStock";
            this.labelStock.TabIndex = 2;
            this.labelStock.Text = "Stock:";
            this.rowStock.Controls.Add(this.labelStock);
            // 
            // comboBoxStocks
            // 
            this.comboBoxStocks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStocks.Location = new System.Drawing.Point(110, 3);
            this.comboBoxStocks.Name = "comboBoxStocks";
            this.comboBoxStocks.Size = new System.Drawing.Size(300, 21);
            this.comboBoxStocks.TabIndex = 3;
            this.rowStock.Controls.Add(this.comboBoxStocks);
            // 
            // rowFont
            // 
            this.rowFont.Size = new System.Drawing.Size(420, 27);
            this.rowFont.Margin = new System.Windows.Forms.Padding(0);
            this.rowFont.Name = "rowFont";
            this.rowFont.TabIndex = 4;
            this.flowPanel.Controls.Add(this.rowFont);
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(3, 6);
            this.labelFont.Name = "labelFont";
            this.labelFont.TabIndex = 5;
            this.labelFont.Text = "Font:";
            this.rowFont.Controls.Add(this.labelFont);
            // 
            // comboBoxFonts
            // 
            this.comboBoxFonts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFonts.Location = new System.Drawing.Point(110, 3);
            this.comboBoxFonts.Name = "comboBoxFonts";
            this.comboBoxFonts.Size = new System.Drawing.Size(300, 21);
            this.comboBoxFonts.TabIndex = 6;
            this.rowFont.Controls.Add(this.comboBoxFonts);
            // 
            // rowMargins
            // 
            this.rowMargins.Size = new System.Drawing.Size(420, 52);
            this.rowMargins.Margin = new System.Windows.Forms.Padding(0);
            this.rowMargins.Name = "rowMargins";
            this.rowMargins.TabIndex = 7;
            this.flowPanel.Controls.Add(this.rowMargins);
            // 
            // labelTopMargin
            // 
            this.labelTopMargin.AutoSize = true;
            this.labelTopMargin.Location = new System.Drawing.Point(3, 6);
            this.labelTopMargin.Name = "labelTopMargin";
            this.labelTopMargin.TabIndex = 8;
            this.labelTopMargin.Text = "Top margin:";
            this.rowMargins.Controls.Add(this.labelTopMargin);
            // 
            // numericTopMargin
            // 
            this.numericTopMargin.Location = new System.Drawing.Point(110, 3);
            this.numericTopMargin.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numericTopMargin.Name = "numericTopMargin";
            this.numericTopMargin.Size = new System.Drawing.Size(60, 20);
            this.numericTopMargin.TabIndex = 9;
            this.numericTopMargin.DecimalPlaces = 2;
            this.numericTopMargin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.rowMargins.Controls.Add(this.numericTopMargin);
            // 
            // labelBottomMargin
            // 
            this.labelBottomMargin.AutoSize = true;
            this.labelBottomMargin.Location = new System.Drawing.Point(200, 6);
            this.labelBottomMargin.Name = "labelBottomMargin";
            this.labelBottomMargin.TabIndex = 10;
            this.labelBottomMargin.Text = "Bottom margin:";
            this.rowMargins.Controls.Add(this.labelBottomMargin);
            // 
            // numericBottomMargin
            // 
            this.numericBottomMargin.Location = new System.Drawing.Point(300, 3);
            this.numericBottomMargin.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numericBottomMargin.Name = "numericBottomMargin";
            this.numericBottomMargin.Size = new System.Drawing.Size(60, 20);
            this.numericBottomMargin.TabIndex = 11;
            this.numericBottomMargin.DecimalPlaces = 2;
            this.numericBottomMargin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.rowMargins.Controls.Add(this.numericBottomMargin);
            // 
            // labelLeftMargin
            // 
            this.labelLeftMargin.AutoSize = true;
            this.labelLeftMargin.Location = new System.Drawing.Point(3, 30);
            this.labelLeftMargin.Name = "labelLeftMargin";
            this.labelLeftMargin.TabIndex = 12;
            this.labelLeftMargin.Text = "Left margin:";
            this.rowMargins.Controls.Add(this.labelLeftMargin);
            // 
            // numericLeftMargin
            // 
            this.numericLeftMargin.Location = new System.Drawing.Point(110, 27);
            this.numericLeftMargin.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numericLeftMargin.Name = "numericLeftMargin";
            this.numericLeftMargin.Size = new System.Drawing.Size(60, 20);
            this.numericLeftMargin.TabIndex = 13;
            this.numericLeftMargin.DecimalPlaces = 2;
            this.numericLeftMargin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.rowMargins.Controls.Add(this.numericLeftMargin);
            // 
            // labelRightMargin
            // 
            this.labelRightMargin.AutoSize = true;
            this.labelRightMargin.Location = new System.Drawing.Point(200, 30);
            this.labelRightMargin.Name = "labelRightMargin";
            this.labelRightMargin.TabIndex = 14;
            this.labelRightMargin.Text = "Right margin:";
            this.rowMargins.Controls.Add(this.labelRightMargin);
            // 
            // numericRightMargin
            // 
            this.numericRightMargin.Location = new System.Drawing.Point(300, 27);
            this.numericRightMargin.Maximum = new decimal(new int[] { 11, 0, 0, 0 });
            this.numericRightMargin.Name = "numericRightMargin";
            this.numericRightMargin.Size = new System.Drawing.Size(60, 20);
            this.numericRightMargin.TabIndex = 15;
            this.numericRightMargin.DecimalPlaces = 2;
            this.numericRightMargin.Increment = new decimal(new int[] { 5, 0, 0, 131072 });
            this.rowMargins.Controls.Add(this.numericRightMargin);
            // 
            // rowLabelsToSkip
            // 
            this.rowLabelsToSkip.Size = new System.Drawing.Size(420, 26);
            this.rowLabelsToSkip.Margin = new System.Windows.Forms.Padding(0);
            this.rowLabelsToSkip.Name = "rowLabelsToSkip";
            this.rowLabelsToSkip.TabIndex = 16;
            this.flowPanel.Controls.Add(this.rowLabelsToSkip);
            // 
            // labelLabelsToSkip
            // 
            this.labelLabelsToSkip.AutoSize = true;
            this.labelLabelsToSkip.Location = new System.Drawing.Point(3, 6);
            this.labelLabelsToSkip.Name = "labelLabelsToSkip";
            this.labelLabelsToSkip.TabIndex = 17;
            this.labelLabelsToSkip.Text = "Labels to skip:";
            this.rowLabelsToSkip.Controls.Add(this.labelLabelsToSkip);
            // 
            // numericLabelsToSkip
            // 
            this.numericLabelsToSkip.Location = new System.Drawing.Point(110, 3);
            this.numericLabelsToSkip.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericLabelsToSkip.Name = "numericLabelsToSkip";
            this.numericLabelsToSkip.Size = new System.Drawing.Size(60, 20);
            this.numericLabelsToSkip.TabIndex = 18;
            this.rowLabelsToSkip.Controls.Add(this.numericLabelsToSkip);
            // 
            // rowMembershipBlanks
            // 
            this.rowMembershipBlanks.Size = new System.Drawing.Size(420, 52);
            this.rowMembershipBlanks.Margin = new System.Windows.Forms.Padding(0);
            this.rowMembershipBlanks.Name = "rowMembershipBlanks";
            this.rowMembershipBlanks.TabIndex = 19;
            this.flowPanel.Controls.Add(this.rowMembershipBlanks);
            // 
            // labelBlankApplications
            // 
            this.labelBlankApplications.AutoSize = true;
            this.labelBlankApplications.Location = new System.Drawing.Point(3, 6);
            this.labelBlankApplications.Name = "labelBlankApplications";
            this.labelBlankApplications.TabIndex = 20;
            this.labelBlankApplications.Text = "Blank applications:";
            this.rowMembershipBlanks.Controls.Add(this.labelBlankApplications);
            // 
            // numericBlankApplications
            // 
            this.numericBlankApplications.Location = new System.Drawing.Point(110, 3);
            this.numericBlankApplications.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericBlankApplications.Name = "numericBlankApplications";
            this.numericBlankApplications.Size = new System.Drawing.Size(60, 20);
            this.numericBlankApplications.TabIndex = 21;
            this.rowMembershipBlanks.Controls.Add(this.numericBlankApplications);
            // 
            // labelAddPercent
            // 
            this.labelAddPercent.AutoSize = true;
            this.labelAddPercent.Location = new System.Drawing.Point(3, 30);
            this.labelAddPercent.Name = "labelAddPercent";
            this.labelAddPercent.TabIndex = 22;
            this.labelAddPercent.Text = "Add percent:";
            this.rowMembershipBlanks.Controls.Add(this.labelAddPercent);
            // 
            // numericAddPercent
            // 
            this.numericAddPercent.Location = new System.Drawing.Point(110, 27);
            this.numericAddPercent.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericAddPercent.Name = "numericAddPercent";
            this.numericAddPercent.Size = new System.Drawing.Size(60, 20);
            this.numericAddPercent.TabIndex = 23;
            this.rowMembershipBlanks.Controls.Add(this.numericAddPercent);
            // 
            // cbCreateEmailList
            // 
            this.cbCreateEmailList.AutoSize = true;
            this.cbCreateEmailList.Location = new System.Drawing.Point(3, 3);
            this.cbCreateEmailList.Name = "cbCreateEmailList";
            this.cbCreateEmailList.TabIndex = 24;
            this.cbCreateEmailList.Text = "Create e-mail list";
            this.cbCreateEmailList.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbCreateEmailList);
            ((System.ComponentModel.ISupportInitialize)(this.numericTopMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBottomMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLeftMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericRightMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLabelsToSkip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericBlankApplications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericAddPercent)).EndInit();
            // 
            // OutputOptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OutputOptionControl";
            this.Size = new System.Drawing.Size(440, 240);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.Panel rowStock;
        private System.Windows.Forms.Label labelStock;
        private System.Windows.Forms.ComboBox comboBoxStocks;
        private System.Windows.Forms.Panel rowFont;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.ComboBox comboBoxFonts;
        private System.Windows.Forms.Panel rowMargins;
        private System.Windows.Forms.Label labelTopMargin;
        private System.Windows.Forms.NumericUpDown numericTopMargin;
        private System.Windows.Forms.Label labelBottomMargin;
        private System.Windows.Forms.NumericUpDown numericBottomMargin;
        private System.Windows.Forms.Label labelLeftMargin;
        private System.Windows.Forms.NumericUpDown numericLeftMargin;
        private System.Windows.Forms.Label labelRightMargin;
        private System.Windows.Forms.NumericUpDown numericRightMargin;
        private System.Windows.Forms.Panel rowLabelsToSkip;
        private System.Windows.Forms.Label labelLabelsToSkip;
        private System.Windows.Forms.NumericUpDown numericLabelsToSkip;
        private System.Windows.Forms.Panel rowMembershipBlanks;
        private System.Windows.Forms.Label labelBlankApplications;
        private System.Windows.Forms.NumericUpDown numericBlankApplications;
        private System.Windows.Forms.Label labelAddPercent;
        private System.Windows.Forms.NumericUpDown numericAddPercent;
        private System.Windows.Forms.CheckBox cbCreateEmailList;
    }
}
