namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    partial class MembershipSoldFilterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembershipSoldFilterControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlBowlingYear = new System.Windows.Forms.Panel();
            this.lblBowlingYear = new System.Windows.Forms.Label();
            this.cbBowlingYear = new System.Windows.Forms.ComboBox();
            this.pnlMembershipSold = new System.Windows.Forms.Panel();
            this.lblMembershipSoldFrom = new System.Windows.Forms.Label();
            this.lblMembershipSoldThru = new System.Windows.Forms.Label();
            this.dpMembershipSoldFrom = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.dpMembershipSoldTo = new FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax();
            this.pnlOneProduct = new System.Windows.Forms.Panel();
            this.btnClearProduct = new System.Windows.Forms.Button();
            this.tbProduct = new System.Windows.Forms.TextBox();
            this.btnFindProduct = new System.Windows.Forms.Button();
            this.rbOneProduct = new System.Windows.Forms.RadioButton();
            this.pnlIncludeMembership = new System.Windows.Forms.Panel();
            this.cbIncludedMembership = new System.Windows.Forms.ComboBox();
            this.rbIncludeMembership = new System.Windows.Forms.RadioButton();
            this.pnlIncludeVoidedBowlers = new System.Windows.Forms.Panel();
            this.chkBoxIncludeVoidedBowlers = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlBowlingYear.SuspendLayout();
            this.pnlMembershipSold.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpMembershipSoldFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpMembershipSoldTo)).BeginInit();
            this.pnlOneProduct.SuspendLayout();
            this.pnlIncludeMembership.SuspendLayout();
            this.pnlIncludeVoidedBowlers.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.pnlBowlingYear, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.pnlMembershipSold, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlOneProduct, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnlIncludeMembership, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnlIncludeVoidedBowlers, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, -3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(427, 155);
            this.tableLayoutPanel1.TabIndex = 85;
            // 
            // pnlBowlingYear
            // 
            this.pnlBowlingYear.Controls.Add(this.lblBowlingYear);
            this.pnlBowlingYear.Controls.Add(this.cbBowlingYear);
            this.pnlBowlingYear.Location = new System.Drawing.Point(3, 98);
            this.pnlBowlingYear.Name = "pnlBowlingYear";
            this.pnlBowlingYear.Size = new System.Drawing.Size(421, 22);
            this.pnlBowlingYear.TabIndex = 88;
            this.pnlBowlingYear.Visible = false;
            // 
            // lblBowlingYear
            // 
            this.lblBowlingYear.AutoSize = true;
            this.lblBowlingYear.Location = new System.Drawing.Point(0, 3);
            this.lblBowlingYear.Name = "lblBowlingYear";
            this.lblBowlingYear.Size = new System.Drawing.Size(73, 13);
            this.lblBowlingYear.TabIndex = 87;
            this.lblBowlingYear.Text = "Bowling year: ";
            // 
            // cbBowlingYear
            // 
            this.cbBowlingYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBowlingYear.FormattingEnabled = true;
            this.cbBowlingYear.Location = new System.Drawing.Point(179, 0);
            this.cbBowlingYear.Name = "cbBowlingYear";
            this.cbBowlingYear.Size = new System.Drawing.Size(182, 21);
            this.cbBowlingYear.TabIndex = 87;
            // 
            // pnlMembershipSold
            // 
            this.pnlMembershipSold.Controls.Add(this.lblMembershipSoldFrom);
            this.pnlMembershipSold.Controls.Add(this.lblMembershipSoldThru);
            this.pnlMembershipSold.Controls.Add(this.dpMembershipSoldFrom);
            this.pnlMembershipSold.Controls.Add(this.dpMembershipSoldTo);
            this.pnlMembershipSold.Location = new System.Drawing.Point(3, 3);
            this.pnlMembershipSold.Name = "pnlMembershipSold";
            this.pnlMembershipSold.Size = new System.Drawing.Size(421, 29);
            this.pnlMembershipSold.TabIndex = 85;
            // 
            // lblMembershipSoldFrom
            // 
            this.lblMembershipSoldFrom.AutoSize = true;
            this.lblMembershipSoldFrom.Location = new System.Drawing.Point(-1, 11);
            this.lblMembershipSoldFrom.Margin = new System.Windows.Forms.Padding(3);
            this.lblMembershipSoldFrom.Name = "lblMembershipSoldFrom";
            this.lblMembershipSoldFrom.Size = new System.Drawing.Size(97, 13);
            this.lblMembershipSoldFrom.TabIndex = 70;
            this.lblMembershipSoldFrom.Text = "Memberships sold :";
            // 
            // lblMembershipSoldThru
            // 
            this.lblMembershipSoldThru.AutoSize = true;
            this.lblMembershipSoldThru.Location = new System.Drawing.Point(252, 11);
            this.lblMembershipSoldThru.Margin = new System.Windows.Forms.Padding(3);
            this.lblMembershipSoldThru.Name = "lblMembershipSoldThru";
            this.lblMembershipSoldThru.Size = new System.Drawing.Size(28, 13);
            this.lblMembershipSoldThru.TabIndex = 71;
            this.lblMembershipSoldThru.Text = "thru:";
            // 
            // dpMembershipSoldFrom
            // 
            this.dpMembershipSoldFrom.AllowNull = true;
            this.dpMembershipSoldFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpMembershipSoldFrom.Location = new System.Drawing.Point(108, 7);
            this.dpMembershipSoldFrom.Name = "dpMembershipSoldFrom";
            this.dpMembershipSoldFrom.Size = new System.Drawing.Size(132, 20);
            this.dpMembershipSoldFrom.TabIndex = 80;
            // 
            // dpMembershipSoldTo
            // 
            this.dpMembershipSoldTo.AllowNull = true;
            this.dpMembershipSoldTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpMembershipSoldTo.Location = new System.Drawing.Point(286, 7);
            this.dpMembershipSoldTo.Name = "dpMembershipSoldTo";
            this.dpMembershipSoldTo.Size = new System.Drawing.Size(132, 20);
            this.dpMembershipSoldTo.TabIndex = 81;
            // 
            // pnlOneProduct
            // 
            this.pnlOneProduct.Controls.Add(this.btnClearProduct);
            this.pnlOneProduct.Controls.Add(this.tbProduct);
            this.pnlOneProduct.Controls.Add(this.btnFindProduct);
            this.pnlOneProduct.Controls.Add(this.rbOneProduct);
            this.pnlOneProduct.Location = new System.Drawing.Point(3, 38);
            this.pnlOneProduct.Name = "pnlOneProduct";
            this.pnlOneProduct.Size = new System.Drawing.Size(421, 23);
            this.pnlOneProduct.TabIndex = 86;
            this.pnlOneProduct.Visible = false;
            // 
            // btnClearProduct
            // 
            this.btnClearProduct.Enabled = false;
            this.btnClearProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnClearProduct.Image")));
            this.btnClearProduct.Location = new System.Drawing.Point(395, 2);
            this.btnClearProduct.Name = "btnClearProduct";
            this.btnClearProduct.Size = new System.Drawing.Size(23, 21);
            this.btnClearProduct.TabIndex = 74;
            this.btnClearProduct.UseVisualStyleBackColor = true;
            this.btnClearProduct.Click += new System.EventHandler(this.ClearProductClick);
            // 
            // tbProduct
            // 
            this.tbProduct.Enabled = false;
            this.tbProduct.Location = new System.Drawing.Point(179, 3);
            this.tbProduct.Name = "tbProduct";
            this.tbProduct.ReadOnly = true;
            this.tbProduct.Size = new System.Drawing.Size(182, 20);
            this.tbProduct.TabIndex = 62;
            // 
            // btnFindProduct
            // 
            this.btnFindProduct.Enabled = false;
            this.btnFindProduct.Image = ((System.Drawing.Image)(resources.GetObject("btnFindProduct.Image")));
            this.btnFindProduct.Location = new System.Drawing.Point(367, 2);
            this.btnFindProduct.Name = "btnFindProduct";
            this.btnFindProduct.Size = new System.Drawing.Size(23, 21);
            this.btnFindProduct.TabIndex = 63;
            this.btnFindProduct.UseVisualStyleBackColor = true;
            this.btnFindProduct.Click += new System.EventHandler(this.FindProductClick);
            // 
            // rbOneProduct
            // 
            this.rbOneProduct.AutoSize = true;
            this.rbOneProduct.Location = new System.Drawing.Point(3, 4);
            this.rbOneProduct.Name = "rbOneProduct";
            this.rbOneProduct.Size = new System.Drawing.Size(90, 17);
            this.rbOneProduct.TabIndex = 61;
            this.rbOneProduct.Text = "One product: ";
            this.rbOneProduct.UseVisualStyleBackColor = true;
            this.rbOneProduct.CheckedChanged += new System.EventHandler(this.OneProductCheckedChanged);
            // 
            // pnlIncludeMembership
            // 
            this.pnlIncludeMembership.Controls.Add(this.cbIncludedMembership);
            this.pnlIncludeMembership.Controls.Add(this.rbIncludeMembership);
            this.pnlIncludeMembership.Location = new System.Drawing.Point(3, 67);
            this.pnlIncludeMembership.Name = "pnlIncludeMembership";
            this.pnlIncludeMembership.Size = new System.Drawing.Size(421, 25);
            this.pnlIncludeMembership.TabIndex = 86;
            this.pnlIncludeMembership.Visible = false;
            // 
            // cbIncludedMembership
            // 
            this.cbIncludedMembership.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIncludedMembership.Enabled = false;
            this.cbIncludedMembership.FormattingEnabled = true;
            this.cbIncludedMembership.Location = new System.Drawing.Point(179, 3);
            this.cbIncludedMembership.Name = "cbIncludedMembership";
            this.cbIncludedMembership.Size = new System.Drawing.Size(182, 21);
            this.cbIncludedMembership.TabIndex = 63;
            // 
            // rbIncludeMembership
            // 
            this.rbIncludeMembership.AutoSize = true;
            this.rbIncludeMembership.Location = new System.Drawing.Point(3, 4);
            this.rbIncludeMembership.Name = "rbIncludeMembership";
            this.rbIncludeMembership.Size = new System.Drawing.Size(133, 17);
            this.rbIncludeMembership.TabIndex = 62;
            this.rbIncludeMembership.Text = "Include membership in:";
            this.rbIncludeMembership.UseVisualStyleBackColor = true;
            this.rbIncludeMembership.CheckedChanged += new System.EventHandler(this.IncludeMembershipCheckedChanged);
            // 
            // pnlIncludeVoidedBowlers
            // 
            this.pnlIncludeVoidedBowlers.Controls.Add(this.chkBoxIncludeVoidedBowlers);
            this.pnlIncludeVoidedBowlers.Location = new System.Drawing.Point(3, 126);
            this.pnlIncludeVoidedBowlers.Name = "pnlIncludeVoidedBowlers";
            this.pnlIncludeVoidedBowlers.Size = new System.Drawing.Size(421, 25);
            this.pnlIncludeVoidedBowlers.TabIndex = 89;
            this.pnlIncludeVoidedBowlers.Visible = false;
            // 
            // chkBoxIncludeVoidedBowlers
            // 
            this.chkBoxIncludeVoidedBowlers.AutoSize = true;
            this.chkBoxIncludeVoidedBowlers.Location = new System.Drawing.Point(3, 5);
            this.chkBoxIncludeVoidedBowlers.Name = "chkBoxIncludeVoidedBowlers";
            this.chkBoxIncludeVoidedBowlers.Size = new System.Drawing.Size(247, 17);
            this.chkBoxIncludeVoidedBowlers.TabIndex = 0;
            this.chkBoxIncludeVoidedBowlers.Text = "Include only bowlers with a voided membership";
            this.chkBoxIncludeVoidedBowlers.UseVisualStyleBackColor = true;
            // 
            // MembershipSoldFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "MembershipSoldFilterControl";
            this.Size = new System.Drawing.Size(435, 158);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlBowlingYear.ResumeLayout(false);
            this.pnlBowlingYear.PerformLayout();
            this.pnlMembershipSold.ResumeLayout(false);
            this.pnlMembershipSold.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dpMembershipSoldFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dpMembershipSoldTo)).EndInit();
            this.pnlOneProduct.ResumeLayout(false);
            this.pnlOneProduct.PerformLayout();
            this.pnlIncludeMembership.ResumeLayout(false);
            this.pnlIncludeMembership.PerformLayout();
            this.pnlIncludeVoidedBowlers.ResumeLayout(false);
            this.pnlIncludeVoidedBowlers.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlBowlingYear;
        private System.Windows.Forms.Label lblBowlingYear;
        private System.Windows.Forms.ComboBox cbBowlingYear;
        private System.Windows.Forms.Panel pnlMembershipSold;
        private System.Windows.Forms.Label lblMembershipSoldFrom;
        private System.Windows.Forms.Label lblMembershipSoldThru;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpMembershipSoldFrom;
        private FENROVAN.WinLABS.Common.WinForms.UserControls.DatePickerExtended.DatePickerMax dpMembershipSoldTo;
        private System.Windows.Forms.Panel pnlOneProduct;
        private System.Windows.Forms.Button btnClearProduct;
        private System.Windows.Forms.TextBox tbProduct;
        private System.Windows.Forms.Button btnFindProduct;
        private System.Windows.Forms.RadioButton rbOneProduct;
        private System.Windows.Forms.Panel pnlIncludeMembership;
        private System.Windows.Forms.ComboBox cbIncludedMembership;
        private System.Windows.Forms.RadioButton rbIncludeMembership;
        private System.Windows.Forms.Panel pnlIncludeVoidedBowlers;
        private System.Windows.Forms.CheckBox chkBoxIncludeVoidedBowlers;
    }
}
