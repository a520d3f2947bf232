namespace FENROVAN.WinLABS.Reporting.WinForms
{
    partial class ReportOptionControl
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
            this.cbAssociationName = new System.Windows.Forms.CheckBox();
            this.rowTitle = new System.Windows.Forms.Panel();
            this.cbTitle = new System.Windows.Forms.CheckBox();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.rowSubTitle = new System.Windows.Forms.Panel();
            this.cbSubTitle = new System.Windows.Forms.CheckBox();
            this.tbSubTitle = new System.Windows.Forms.TextBox();
            this.cbSelectionCriteria = new System.Windows.Forms.CheckBox();
            this.cbSortOrder = new System.Windows.Forms.CheckBox();
            this.rowSortBy = new System.Windows.Forms.Panel();
            this.labelSortBy = new System.Windows.Forms.Label();
            this.comboBoxSortBy = new System.Windows.Forms.ComboBox();
            this.cbFooter = new System.Windows.Forms.CheckBox();
            this.rowFootnote = new System.Windows.Forms.Panel();
            this.labelFootnote = new System.Windows.Forms.Label();
            this.tbFootnote = new System.Windows.Forms.TextBox();
            this.rowShadeRows = new System.Windows.Forms.Panel();
            this.cbShadeRows = new System.Windows.Forms.CheckBox();
            this.numericShadeRowsCount = new System.Windows.Forms.NumericUpDown();
            this.labelShadeRows = new System.Windows.Forms.Label();
            this.rowAgeCategory = new System.Windows.Forms.Panel();
            this.labelAgeCategory = new System.Windows.Forms.Label();
            this.comboBoxAgeCategory = new System.Windows.Forms.ComboBox();
            this.cbIncludeHidden = new System.Windows.Forms.CheckBox();
            this.cbAddress = new System.Windows.Forms.CheckBox();
            this.cbBreakBetween = new System.Windows.Forms.CheckBox();
            this.cbShowBarcode = new System.Windows.Forms.CheckBox();
            this.cbPreviousMembership = new System.Windows.Forms.CheckBox();
            this.cbFullRoster = new System.Windows.Forms.CheckBox();
            this.cbAge = new System.Windows.Forms.CheckBox();
            this.cbNotPrinted = new System.Windows.Forms.CheckBox();
            this.cbDroppedOut = new System.Windows.Forms.CheckBox();
            this.cbWomensMembership = new System.Windows.Forms.CheckBox();
            this.cbYouthMembership = new System.Windows.Forms.CheckBox();
            this.cbAverage = new System.Windows.Forms.CheckBox();
            this.cbInactiveLeagueBowlerRoles = new System.Windows.Forms.CheckBox();
            this.cbOrigin = new System.Windows.Forms.CheckBox();
            this.cbLowToCash = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericShadeRowsCount)).BeginInit();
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
            // cbAssociationName
            // 
            this.cbAssociationName.AutoSize = true;
            this.cbAssociationName.Location = new System.Drawing.Point(3, 3);
            this.cbAssociationName.Name = "cbAssociationName";
            this.cbAssociationName.TabIndex = 1;
            this.cbAssociationName.Text = "Show association name";
            this.cbAssociationName.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbAssociationName);
            // 
            // rowTitle
            // 
            this.rowTitle.Size = new System.Drawing.Size(420, 26);
            this.rowTitle.Margin = new System.Windows.Forms.Padding(0);
            this.rowTitle.Name = "rowTitle";
            this.rowTitle.TabIndex = 2;
            this.flowPanel.Controls.Add(this.rowTitle);
            // 
            // cbTitle
            // 
            this.cbTitle.AutoSize = true;
            this.cbTitle.Location = new System.Drawing.Point(3, 3);
            this.cbTitle.Name = "cbTitle";
            this.cbTitle.TabIndex = 3;
            this.cbTitle.Text = "Title:";
            this.cbTitle.UseVisualStyleBackColor = true;
            this.rowTitle.Controls.Add(this.cbTitle);
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(110, 3);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.Size = new System.Drawing.Size(300, 20);
            this.tbTitle.TabIndex = 4;
            this.rowTitle.Controls.Add(this.tbTitle);
            // 
            // rowSubTitle
            // 
            this.rowSubTitle.Size = new System.Drawing.Size(420, 26);
            this.rowSubTitle.Margin = new System.Windows.Forms.Padding(0);
            this.rowSubTitle.Name = "rowSubTitle";
            this.rowSubTitle.TabIndex = 5;
            this.flowPanel.Controls.Add(this.rowSubTitle);
            // 
            // cbSubTitle
            // 
            this.cbSubTitle.AutoSize = true;
            this.cbSubTitle.Location = new System.Drawing.Point(3, 3);
            this.cbSubTitle.Name = "cbSubTitle";
            this.cbSubTitle.TabIndex = 6;
            this.cbSubTitle.Text = "Subtitle:";
            this.cbSubTitle.UseVisualStyleBackColor = true;
            this.rowSubTitle.Controls.Add(this.cbSubTitle);
            // 
            // tbSubTitle
            // 
            this.tbSubTitle.Location = new System.Drawing.Point(110, 3);
            this.tbSubTitle.Name = "tbSubTitle";
            this.tbSubTitle.Size = new System.Drawing.Size(300, 20);
            this.tbSubTitle.TabIndex = 7;
            this.rowSubTitle.Controls.Add(this.tbSubTitle);
            // 
            // cbSelectionCriteria
            // 
            this.cbSelectionCriteria.AutoSize = true;
            this.cbSelectionCriteria.Location = new System.Drawing.Point(3, 3);
            this.cbSelectionCriteria.Name = "cbSelectionCriteria";
            this.cbSelectionCriteria.TabIndex = 8;
            this.cbSelectionCriteria.Text = "Show selection criteria";
            this.cbSelectionCriteria.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbSelectionCriteria);
            // 
            // cbSortOrder
            // 
            this.cbSortOrder.AutoSize = true;
            this.cbSortOrder.Location = new System.Drawing.Point(3, 3);
            this.cbSortOrder.Name = "cbSortOrder";
            this.cbSortOrder.TabIndex = 9;
            this.cbSortOrder.Text = "Show sort order";
            this.cbSortOrder.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbSortOrder);
            // 
            // rowSortBy
            // 
            this.rowSortBy.Size = new System.Drawing.Size(420, 27);
            this.rowSortBy.Margin = new System.Windows.Forms.Padding(0);
            this.rowSortBy.Name = "rowSortBy";
            this.rowSortBy.TabIndex = 10;
            this.flowPanel.Controls.Add(this.rowSortBy);
            // 
            // labelSortBy
            // 
            this.labelSortBy.AutoSize = true;
            this.labelSortBy.Location = new System.Drawing.Point(3, 6);
            this.labelSortBy.Name = "labelSortBy";
            this.labelSortBy.TabIndex = 11;
            this.labelSortBy.Text = "Sort by:";
            this.rowSortBy.Controls.Add(this.labelSortBy);
            // 
            // comboBoxSortBy
            // 
            this.comboBoxSortBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSortBy.Location = new System.Drawing.Point(110, 3);
            this.comboBoxSortBy.Name = "comboBoxSortBy";
            this.comboBoxSortBy.Size = new System.Drawing.Size(300, 21);
            this.comboBoxSortBy.TabIndex = 12;
            this.rowSortBy.Controls.Add(this.comboBoxSortBy);
            // 
            // cbFooter
            // 
            this.cbFooter.AutoSize = true;
            this.cbFooter.Location = new System.Drawing.Point(3, 3);
            this.cbFooter.Name = "cbFooter";
            this.cbFooter.TabIndex = 13;
            this.cbFooter.Text = "Show footer";
            this.cbFooter.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbFooter);
            // 
            // rowFootnote
            // 
            this.rowFootnote.Size = new System.Drawing.Size(420, 26);
            this.rowFootnote.Margin = new System.Windows.Forms.Padding(0);
            this.rowFootnote.Name = "rowFootnote";
            this.rowFootnote.TabIndex = 14;
            this.flowPanel.Controls.Add(this.rowFootnote);
            // 
            // labelFootnote
            // 
            this.labelFootnote.AutoSize = true;
            this.labelFootnote.Location = new System.Drawing.Point(3, 6);
            this.labelFootnote.Name = "labelFootnote";
            this.labelFootnote.TabIndex = 15;
            this.labelFootnote.Text = "Footnote:";
            this.rowFootnote.Controls.Add(this.labelFootnote);
            // 
            // tbFootnote
            // 
            this.tbFootnote.Location = new System.Drawing.Point(110, 3);
            this.tbFootnote.Name = "tbFootnote";
            this.tbFootnote.Size = new System.Drawing.Size(300, 20);
            this.tbFootnote.TabIndex = 16;
            this.rowFootnote.Controls.Add(this.tbFootnote);
            // 
            // rowShadeRows
            // 
            this.rowShadeRows.Size = new System.Drawing.Size(420, 26);
            this.rowShadeRows.Margin = new System.Windows.Forms.Padding(0);
            this.rowShadeRows.Name = "rowShadeRows";
            this.rowShadeRows.TabIndex = 17;
            this.flowPanel.Controls.Add(this.rowShadeRows);
            // 
            // cbShadeRows
            // 
            this.cbShadeRows.AutoSize = true;
            this.cbShadeRows.Location = new System.Drawing.Point(3, 3);
            this.cbShadeRows.Name = "cbShadeRows";
            this.cbShadeRows.TabIndex = 18;
            this.cbShadeRows.Text = "Shade every";
            this.cbShadeRows.UseVisualStyleBackColor = true;
            this.rowShadeRows.Controls.Add(this.cbShadeRows);
            // 
            // numericShadeRowsCount
            // 
            this.numericShadeRowsCount.Location = new System.Drawing.Point(110, 3);
            this.numericShadeRowsCount.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            this.numericShadeRowsCount.Name = "numericShadeRowsCount";
            this.numericShadeRowsCount.Size = new System.Drawing.Size(60, 20);
            this.numericShadeRowsCount.TabIndex = 19;
            this.numericShadeRowsCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.rowShadeRows.Controls.Add(this.numericShadeRowsCount);
            // 
            // labelShadeRows
            // 
            this.labelShadeRows.AutoSize = true;
            this.labelShadeRows.Location = new System.Drawing.Point(175, 6);
            this.labelShadeRows.Name = "labelShadeRows";
            this.labelShadeRows.TabIndex = 20;
            this.labelShadeRows.Text = "rows";
            this.rowShadeRows.Controls.Add(this.labelShadeRows);
            // 
            // rowAgeCategory
            // 
            this.rowAgeCategory.Size = new System.Drawing.Size(420, 27);
            this.rowAgeCategory.Margin = new System.Windows.Forms.Padding(0);
            this.rowAgeCategory.Name = "rowAgeCategory";
            this.rowAgeCategory.TabIndex = 21;
            this.flowPanel.Controls.Add(this.rowAgeCategory);
            // 
            // labelAgeCategory
            // 
            this.labelAgeCategory.AutoSize = true;
            this.labelAgeCategory.Location = new System.Drawing.Point(3, 6);
            this.labelAgeCategory.Name = "labelAgeCategory";
            this.labelAgeCategory.TabIndex = 22;
            this.labelAgeCategory.Text = "Age category:";
            this.rowAgeCategory.Controls.Add(this.labelAgeCategory);
            // 
            // comboBoxAgeCategory
            // 
            this.comboBoxAgeCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAgeCategory.Location = new System.Drawing.Point(110, 3);
            this.comboBoxAgeCategory.Name = "comboBoxAgeCategory";
            this.comboBoxAgeCategory.Size = new System.Drawing.Size(300, 21);
            this.comboBoxAgeCategory.TabIndex = 23;
            this.rowAgeCategory.Controls.Add(this.comboBoxAgeCategory);
            // 
            // cbIncludeHidden
            // 
            this.cbIncludeHidden.AutoSize = true;
            this.cbIncludeHidden.Location = new System.Drawing.Point(3, 3);
            this.cbIncludeHidden.Name = "cbIncludeHidden";
            this.cbIncludeHidden.TabIndex = 24;
            this.cbIncludeHidden.Text = "Include hidden";
            this.cbIncludeHidden.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbIncludeHidden);
            // 
            // cbAddress
            // 
            this.cbAddress.AutoSize = true;
            this.cbAddress.Location = new System.Drawing.Point(3, 3);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.TabIndex = 25;
            this.cbAddress.Text = "";
            this.cbAddress.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbAddress);
            // 
            // cbBreakBetween
            // 
            this.cbBreakBetween.AutoSize = true;
            this.cbBreakBetween.Location = new System.Drawing.Point(3, 3);
            this.cbBreakBetween.Name = "cbBreakBetween";
            this.cbBreakBetween.TabIndex = 26;
            this.cbBreakBetween.Text = "";
            this.cbBreakBetween.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbBreakBetween);
            // 
            // cbShowBarcode
            // 
            this.cbShowBarcode.AutoSize = true;
            this.cbShowBarcode.Location = new System.Drawing.Point(3, 3);
            this.cbShowBarcode.Name = "cbShowBarcode";
            this.cbShowBarcode.TabIndex = 27;
            this.cbShowBarcode.Text = "";
            this.cbShowBarcode.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbShowBarcode);
            // 
            // cbPreviousMembership
            // 
            this.cbPreviousMembership.AutoSize = true;
            this.cbPreviousMembership.Location = new System.Drawing.Point(3, 3);
            this.cbPreviousMembership.Name = "cbPreviousMembership";
            this.cbPreviousMembership.TabIndex = 28;
            this.cbPreviousMembership.Text = "";
            this.cbPreviousMembership.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbPreviousMembership);
            // 
            // cbFullRoster
            // 
            this.cbFullRoster.AutoSize = true;
            this.cbFullRoster.Location = new System.Drawing.Point(3, 3);
            this.cbFullRoster.Name = "cbFullRoster";
            this.cbFullRoster.TabIndex = 29;
            this.cbFullRoster.Text = "";
            this.cbFullRoster.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbFullRoster);
            // 
            // cbAge
            // 
            this.cbAge.AutoSize = true;
            this.cbAge.Location = new System.Drawing.Point(3, 3);
            this.cbAge.Name = "cbAge";
            this.cbAge.TabIndex = 30;
            this.cbAge.Text = "";
            this.cbAge.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbAge);
            // 
            // cbNotPrinted
            // 
            this.cbNotPrinted.AutoSize = true;
            this.cbNotPrinted.Location = new System.Drawing.Point(3, 3);
            this.cbNotPrinted.Name = "cbNotPrinted";
            this.cbNotPrinted.TabIndex = 31;
            this.cbNotPrinted.Text = "";
            this.cbNotPrinted.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbNotPrinted);
            // 
            // cbDroppedOut
            // 
            this.cbDroppedOut.AutoSize = true;
            this.cbDroppedOut.Location = new System.Drawing.Point(3, 3);
            this.cbDroppedOut.Name = "cbDroppedOut";
            this.cbDroppedOut.TabIndex = 32;
            this.cbDroppedOut.Text = "";
            this.cbDroppedOut.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbDroppedOut);
            // 
            // cbWomensMembership
            // 
            this.cbWomensMembership.AutoSize = true;
            this.cbWomensMembership.Location = new System.Drawing.Point(3, 3);
            this.cbWomensMembership.Name = "cbWomensMembership";
            this.cbWomensMembership.TabIndex = 33;
            this.cbWomensMembership.Text = "";
            this.cbWomensMembership.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbWomensMembership);
            // 
            // cbYouthMembership
            // 
            this.cbYouthMembership.AutoSize = true;
            this.cbYouthMembership.Location = new System.Drawing.Point(3, 3);
            this.cbYouthMembership.Name = "cbYouthMembership";
            this.cbYouthMembership.TabIndex = 34;
            this.cbYouthMembership.Text = "";
            this.cbYouthMembership.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbYouthMembership);
            // 
            // cbAverage
            // 
            this.cbAverage.AutoSize = true;
            this.cbAverage.Location = new System.Drawing.Point(3, 3);
            this.cbAverage.Name = "cbAverage";
            this.cbAverage.TabIndex = 35;
            this.cbAverage.Text = "";
            this.cbAverage.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbAverage);
            // 
            // cbInactiveLeagueBowlerRoles
            // 
            this.cbInactiveLeagueBowlerRoles.AutoSize = true;
            this.cbInactiveLeagueBowlerRoles.Location = new System.Drawing.Point(3, 3);
            this.cbInactiveLeagueBowlerRoles.Name = "cbInactiveLeagueBowlerRoles";
            this.cbInactiveLeagueBowlerRoles.TabIndex = 36;
            this.cbInactiveLeagueBowlerRoles.Text = "";
            this.cbInactiveLeagueBowlerRoles.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbInactiveLeagueBowlerRoles);
            // 
            // cbOrigin
            // 
            this.cbOrigin.AutoSize = true;
            this.cbOrigin.Location = new System.Drawing.Point(3, 3);
            this.cbOrigin.Name = "cbOrigin";
            this.cbOrigin.TabIndex = 37;
            this.cbOrigin.Text = "";
            this.cbOrigin.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbOrigin);
            // 
            // cbLowToCash
            // 
            this.cbLowToCash.AutoSize = true;
            this.cbLowToCash.Location = new System.Drawing.Point(3, 3);
            this.cbLowToCash.Name = "cbLowToCash";
            this.cbLowToCash.TabIndex = 38;
            this.cbLowToCash.Text = "";
            this.cbLowToCash.UseVisualStyleBackColor = true;
            this.flowPanel.Controls.Add(this.cbLowToCash);
            ((System.ComponentModel.ISupportInitialize)(this.numericShadeRowsCount)).EndInit();
            // 
            // ReportOptionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReportOptionControl";
            this.Size = new System.Drawing.Size(440, 420);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private System.Windows.Forms.CheckBox cbAssociationName;
        private System.Windows.Forms.Panel rowTitle;
        private System.Windows.Forms.CheckBox cbTitle;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.Panel rowSubTitle;
        private System.Windows.Forms.CheckBox cbSubTitle;
        private System.Windows.Forms.TextBox tbSubTitle;
        private System.Windows.Forms.CheckBox cbSelectionCriteria;
        private System.Windows.Forms.CheckBox cbSortOrder;
        private System.Windows.Forms.Panel rowSortBy;
        private System.Windows.Forms.Label labelSortBy;
        private System.Windows.Forms.ComboBox comboBoxSortBy;
        private System.Windows.Forms.CheckBox cbFooter;
        private System.Windows.Forms.Panel rowFootnote;
        private System.Windows.Forms.Label labelFootnote;
        private System.Windows.Forms.TextBox tbFootnote;
        private System.Windows.Forms.Panel rowShadeRows;
        private System.Windows.Forms.CheckBox cbShadeRows;
        private System.Windows.Forms.NumericUpDown numericShadeRowsCount;
        private System.Windows.Forms.Label labelShadeRows;
        private System.Windows.Forms.Panel rowAgeCategory;
        private System.Windows.Forms.Label labelAgeCategory;
        private System.Windows.Forms.ComboBox comboBoxAgeCategory;
        private System.Windows.Forms.CheckBox cbIncludeHidden;
        private System.Windows.Forms.CheckBox cbAddress;
        private System.Windows.Forms.CheckBox cbBreakBetween;
        private System.Windows.Forms.CheckBox cbShowBarcode;
        private System.Windows.Forms.CheckBox cbPreviousMembership;
        private System.Windows.Forms.CheckBox cbFullRoster;
        private System.Windows.Forms.CheckBox cbAge;
        private System.Windows.Forms.CheckBox cbNotPrinted;
        private System.Windows.Forms.CheckBox cbDroppedOut;
        private System.Windows.Forms.CheckBox cbWomensMembership;
        private System.Windows.Forms.CheckBox cbYouthMembership;
        private System.Windows.Forms.CheckBox cbAverage;
        private System.Windows.Forms.CheckBox cbInactiveLeagueBowlerRoles;
        private System.Windows.Forms.CheckBox cbOrigin;
        private System.Windows.Forms.CheckBox cbLowToCash;
    }
}
