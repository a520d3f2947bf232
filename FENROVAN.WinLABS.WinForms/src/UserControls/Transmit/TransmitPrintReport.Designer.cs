namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    partial class TransmitPrintReport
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
            this.components = new System.ComponentModel.Container();
            this.lblPrintTitle = new System.Windows.Forms.Label();
            this.groupBoxTitle = new System.Windows.Forms.GroupBox();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbProductName = new System.Windows.Forms.RadioButton();
            this.rbLeagueAndProductName = new System.Windows.Forms.RadioButton();
            this.gbGroupSortBy = new System.Windows.Forms.GroupBox();
            this.layoutDataSelection = new System.Windows.Forms.FlowLayoutPanel();
            this.rbSummaryReport = new System.Windows.Forms.RadioButton();
            this.rbDetailReport = new System.Windows.Forms.RadioButton();
            this.rbBothSummaryAndDetail = new System.Windows.Forms.RadioButton();
            this.gbReport = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.rbScreen = new System.Windows.Forms.RadioButton();
            this.rbPrinter = new System.Windows.Forms.RadioButton();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.textBoxOutputFileName = new System.Windows.Forms.TextBox();
            this.lbOutputTo = new System.Windows.Forms.Label();
            this.lbPrinter = new System.Windows.Forms.Label();
            this.cbPrinters = new System.Windows.Forms.ComboBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.gbOutputOptions = new System.Windows.Forms.GroupBox();
            this.groupBoxTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbGroupSortBy.SuspendLayout();
            this.layoutDataSelection.SuspendLayout();
            this.gbReport.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.gbOutputOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblPrintTitle
            // 
            this.lblPrintTitle.AllowDrop = true;
            this.lblPrintTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPrintTitle.AutoSize = true;
            this.lblPrintTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrintTitle.Location = new System.Drawing.Point(42, 27);
            this.lblPrintTitle.Name = "lblPrintTitle";
            this.lblPrintTitle.Size = new System.Drawing.Size(373, 44);
            this.lblPrintTitle.TabIndex = 0;
            this.lblPrintTitle.Text = "Print Transmittal Report";
            this.lblPrintTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrintTitle.UseCompatibleTextRendering = true;
            this.lblPrintTitle.UseWaitCursor = true;
            // 
            // groupBoxTitle
            // 
            this.groupBoxTitle.BackColor = System.Drawing.SystemColors.Control;
            this.groupBoxTitle.Controls.Add(this.lblPrintTitle);
            this.groupBoxTitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.groupBoxTitle.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.groupBoxTitle.Location = new System.Drawing.Point(10, 8);
            this.groupBoxTitle.Name = "groupBoxTitle";
            this.groupBoxTitle.Size = new System.Drawing.Size(456, 90);
            this.groupBoxTitle.TabIndex = 5;
            this.groupBoxTitle.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.TransmitViewModel);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.rbProductName);
            this.flowLayoutPanel1.Controls.Add(this.rbLeagueAndProductName);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(25, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(164, 69);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // rbProductName
            // 
            this.rbProductName.AutoSize = true;
            this.rbProductName.Checked = true;
            this.rbProductName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "SortByProductName", true));
            this.rbProductName.Location = new System.Drawing.Point(3, 3);
            this.rbProductName.Name = "rbProductName";
            this.rbProductName.Size = new System.Drawing.Size(91, 17);
            this.rbProductName.TabIndex = 1;
            this.rbProductName.TabStop = true;
            this.rbProductName.Text = "Product name";
            this.rbProductName.UseVisualStyleBackColor = true;
            this.rbProductName.CheckedChanged += new System.EventHandler(this.rbProductName_CheckedChanged);
            // 
            // rbLeagueAndProductName
            // 
            this.rbLeagueAndProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbLeagueAndProductName.AutoSize = true;
            this.rbLeagueAndProductName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "SortByLeagueAndProductName", true));
            this.rbLeagueAndProductName.Location = new System.Drawing.Point(3, 26);
            this.rbLeagueAndProductName.Name = "rbLeagueAndProductName";
            this.rbLeagueAndProductName.Size = new System.Drawing.Size(150, 17);
            this.rbLeagueAndProductName.TabIndex = 0;
            this.rbLeagueAndProductName.Text = "League and product name";
            this.rbLeagueAndProductName.UseVisualStyleBackColor = true;
            this.rbLeagueAndProductName.CheckedChanged += new System.EventHandler(this.rbProductName_CheckedChanged);
            // 
            // gbGroupSortBy
            // 
            this.gbGroupSortBy.BackColor = System.Drawing.SystemColors.Control;
            this.gbGroupSortBy.Controls.Add(this.flowLayoutPanel1);
            this.gbGroupSortBy.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbGroupSortBy.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.gbGroupSortBy.Location = new System.Drawing.Point(245, 107);
            this.gbGroupSortBy.Name = "gbGroupSortBy";
            this.gbGroupSortBy.Size = new System.Drawing.Size(221, 100);
            this.gbGroupSortBy.TabIndex = 7;
            this.gbGroupSortBy.TabStop = false;
            this.gbGroupSortBy.Text = "Group/Sort By";
            // 
            // layoutDataSelection
            // 
            this.layoutDataSelection.Controls.Add(this.rbSummaryReport);
            this.layoutDataSelection.Controls.Add(this.rbDetailReport);
            this.layoutDataSelection.Controls.Add(this.rbBothSummaryAndDetail);
            this.layoutDataSelection.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.layoutDataSelection.Location = new System.Drawing.Point(25, 19);
            this.layoutDataSelection.Name = "layoutDataSelection";
            this.layoutDataSelection.Size = new System.Drawing.Size(147, 69);
            this.layoutDataSelection.TabIndex = 4;
            // 
            // rbSummaryReport
            // 
            this.rbSummaryReport.AutoSize = true;
            this.rbSummaryReport.Checked = true;
            this.rbSummaryReport.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "SummaryReport", true));
            this.rbSummaryReport.Location = new System.Drawing.Point(3, 3);
            this.rbSummaryReport.Name = "rbSummaryReport";
            this.rbSummaryReport.Size = new System.Drawing.Size(98, 17);
            this.rbSummaryReport.TabIndex = 1;
            this.rbSummaryReport.TabStop = true;
            this.rbSummaryReport.Text = "Summary report";
            this.rbSummaryReport.UseVisualStyleBackColor = true;
            this.rbSummaryReport.CheckedChanged += new System.EventHandler(this.rbSummaryReport_CheckedChanged);
            // 
            // rbDetailReport
            // 
            this.rbDetailReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDetailReport.AutoSize = true;
            this.rbDetailReport.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "DetailReport", true));
            this.rbDetailReport.Location = new System.Drawing.Point(3, 26);
            this.rbDetailReport.Name = "rbDetailReport";
            this.rbDetailReport.Size = new System.Drawing.Size(140, 17);
            this.rbDetailReport.TabIndex = 0;
            this.rbDetailReport.Text = "Detail report";
            this.rbDetailReport.UseVisualStyleBackColor = true;
            this.rbDetailReport.CheckedChanged += new System.EventHandler(this.rbSummaryReport_CheckedChanged);
            // 
            // rbBothSummaryAndDetail
            // 
            this.rbBothSummaryAndDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBothSummaryAndDetail.AutoSize = true;
            this.rbBothSummaryAndDetail.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "SummaryAndDetailReport", true));
            this.rbBothSummaryAndDetail.Location = new System.Drawing.Point(3, 49);
            this.rbBothSummaryAndDetail.Name = "rbBothSummaryAndDetail";
            this.rbBothSummaryAndDetail.Size = new System.Drawing.Size(140, 17);
            this.rbBothSummaryAndDetail.TabIndex = 2;
            this.rbBothSummaryAndDetail.Text = "Both summary and detail";
            this.rbBothSummaryAndDetail.UseVisualStyleBackColor = true;
            this.rbBothSummaryAndDetail.CheckedChanged += new System.EventHandler(this.rbSummaryReport_CheckedChanged);
            // 
            // gbReport
            // 
            this.gbReport.BackColor = System.Drawing.SystemColors.Control;
            this.gbReport.Controls.Add(this.layoutDataSelection);
            this.gbReport.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbReport.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.gbReport.Location = new System.Drawing.Point(10, 107);
            this.gbReport.Name = "gbReport";
            this.gbReport.Size = new System.Drawing.Size(229, 100);
            this.gbReport.TabIndex = 6;
            this.gbReport.TabStop = false;
            this.gbReport.Text = "Report";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.rbScreen);
            this.flowLayoutPanel2.Controls.Add(this.rbPrinter);
            this.flowLayoutPanel2.Controls.Add(this.rbFile);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(67, 48);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(68, 69);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // rbScreen
            // 
            this.rbScreen.AutoSize = true;
            this.rbScreen.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "OutputToScreen", true));
            this.rbScreen.Location = new System.Drawing.Point(3, 3);
            this.rbScreen.Name = "rbScreen";
            this.rbScreen.Size = new System.Drawing.Size(59, 17);
            this.rbScreen.TabIndex = 1;
            this.rbScreen.Text = "Screen";
            this.rbScreen.UseVisualStyleBackColor = true;
            this.rbScreen.CheckedChanged += new System.EventHandler(this.rbScreen_CheckedChanged);
            // 
            // rbPrinter
            // 
            this.rbPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPrinter.AutoSize = true;
            this.rbPrinter.Checked = true;
            this.rbPrinter.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "OutputToPrinter", true));
            this.rbPrinter.Location = new System.Drawing.Point(3, 26);
            this.rbPrinter.Name = "rbPrinter";
            this.rbPrinter.Size = new System.Drawing.Size(59, 17);
            this.rbPrinter.TabIndex = 0;
            this.rbPrinter.TabStop = true;
            this.rbPrinter.Text = "Printer";
            this.rbPrinter.UseVisualStyleBackColor = true;
            this.rbPrinter.CheckedChanged += new System.EventHandler(this.rbScreen_CheckedChanged);
            // 
            // rbFile
            // 
            this.rbFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFile.AutoSize = true;
            this.rbFile.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource1, "OutputToFile", true));
            this.rbFile.Location = new System.Drawing.Point(3, 49);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(59, 17);
            this.rbFile.TabIndex = 2;
            this.rbFile.Text = "File:";
            this.rbFile.UseVisualStyleBackColor = true;
            this.rbFile.Visible = false;
            // 
            // textBoxOutputFileName
            // 
            this.textBoxOutputFileName.Enabled = false;
            this.textBoxOutputFileName.Location = new System.Drawing.Point(135, 97);
            this.textBoxOutputFileName.Name = "textBoxOutputFileName";
            this.textBoxOutputFileName.Size = new System.Drawing.Size(278, 20);
            this.textBoxOutputFileName.TabIndex = 3;
            this.textBoxOutputFileName.Visible = false;
            // 
            // lbOutputTo
            // 
            this.lbOutputTo.AutoSize = true;
            this.lbOutputTo.Location = new System.Drawing.Point(7, 48);
            this.lbOutputTo.Name = "lbOutputTo";
            this.lbOutputTo.Size = new System.Drawing.Size(54, 13);
            this.lbOutputTo.TabIndex = 5;
            this.lbOutputTo.Text = "Output to:";
            // 
            // lbPrinter
            // 
            this.lbPrinter.AutoSize = true;
            this.lbPrinter.Location = new System.Drawing.Point(7, 25);
            this.lbPrinter.Name = "lbPrinter";
            this.lbPrinter.Size = new System.Drawing.Size(40, 13);
            this.lbPrinter.TabIndex = 6;
            this.lbPrinter.Text = "Printer:";
            // 
            // cbPrinters
            // 
            this.cbPrinters.FormattingEnabled = true;
            this.cbPrinters.Location = new System.Drawing.Point(67, 17);
            this.cbPrinters.Name = "cbPrinters";
            this.cbPrinters.Size = new System.Drawing.Size(301, 21);
            this.cbPrinters.TabIndex = 7;
            // 
            // buttonFind
            // 
            this.buttonFind.Image = global::FENROVAN.WinLABS.WinForms.Properties.Resources.Find;
            this.buttonFind.Location = new System.Drawing.Point(420, 93);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(30, 25);
            this.buttonFind.TabIndex = 8;
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Visible = false;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // gbOutputOptions
            // 
            this.gbOutputOptions.BackColor = System.Drawing.SystemColors.Control;
            this.gbOutputOptions.Controls.Add(this.buttonFind);
            this.gbOutputOptions.Controls.Add(this.cbPrinters);
            this.gbOutputOptions.Controls.Add(this.lbPrinter);
            this.gbOutputOptions.Controls.Add(this.lbOutputTo);
            this.gbOutputOptions.Controls.Add(this.textBoxOutputFileName);
            this.gbOutputOptions.Controls.Add(this.flowLayoutPanel2);
            this.gbOutputOptions.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbOutputOptions.ImeMode = System.Windows.Forms.ImeMode.Katakana;
            this.gbOutputOptions.Location = new System.Drawing.Point(10, 213);
            this.gbOutputOptions.Name = "gbOutputOptions";
            this.gbOutputOptions.Size = new System.Drawing.Size(456, 124);
            this.gbOutputOptions.TabIndex = 7;
            this.gbOutputOptions.TabStop = false;
            this.gbOutputOptions.Text = "Output Options";
            // 
            // TransmitPrintReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbOutputOptions);
            this.Controls.Add(this.gbGroupSortBy);
            this.Controls.Add(this.gbReport);
            this.Controls.Add(this.groupBoxTitle);
            this.Name = "TransmitPrintReport";
            this.Size = new System.Drawing.Size(476, 346);
            this.Load += new System.EventHandler(this.TransmitPrintReport_Load);
            this.groupBoxTitle.ResumeLayout(false);
            this.groupBoxTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.gbGroupSortBy.ResumeLayout(false);
            this.layoutDataSelection.ResumeLayout(false);
            this.layoutDataSelection.PerformLayout();
            this.gbReport.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.gbOutputOptions.ResumeLayout(false);
            this.gbOutputOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblPrintTitle;
        private System.Windows.Forms.GroupBox groupBoxTitle;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.RadioButton rbProductName;
        private System.Windows.Forms.RadioButton rbLeagueAndProductName;
        private System.Windows.Forms.GroupBox gbGroupSortBy;
        private System.Windows.Forms.FlowLayoutPanel layoutDataSelection;
        private System.Windows.Forms.RadioButton rbSummaryReport;
        private System.Windows.Forms.RadioButton rbDetailReport;
        private System.Windows.Forms.RadioButton rbBothSummaryAndDetail;
        private System.Windows.Forms.GroupBox gbReport;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.RadioButton rbScreen;
        private System.Windows.Forms.RadioButton rbPrinter;
        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.TextBox textBoxOutputFileName;
        private System.Windows.Forms.Label lbOutputTo;
        private System.Windows.Forms.Label lbPrinter;
        private System.Windows.Forms.ComboBox cbPrinters;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.GroupBox gbOutputOptions;
    }
}
