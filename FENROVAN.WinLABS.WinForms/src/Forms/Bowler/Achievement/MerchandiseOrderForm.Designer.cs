namespace FENROVAN.WinLABS.WinForms.Forms.Bowler.Achievement
{
    partial class MerchandiseOrderForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelPointsAlreadyRedeemed = new System.Windows.Forms.Label();
            this.textBoxPointsAlreadyRedeemed = new System.Windows.Forms.TextBox();
            this.labelPointsToRedeem = new System.Windows.Forms.Label();
            this.textBoxPointsToRedeem = new System.Windows.Forms.TextBox();
            this.groupBoxItems = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelCatalogHeader = new System.Windows.Forms.Label();
            this.labelQuantityHeader = new System.Windows.Forms.Label();
            this.labelCatalogHeader2 = new System.Windows.Forms.Label();
            this.labelQuantityHeader2 = new System.Windows.Forms.Label();
            this.textBoxCatalog1 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity1 = new System.Windows.Forms.TextBox();
            this.textBoxCatalog2 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity2 = new System.Windows.Forms.TextBox();
            this.textBoxCatalog3 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity3 = new System.Windows.Forms.TextBox();
            this.textBoxCatalog4 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity4 = new System.Windows.Forms.TextBox();
            this.textBoxCatalog5 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity5 = new System.Windows.Forms.TextBox();
            this.textBoxCatalog6 = new System.Windows.Forms.TextBox();
            this.textBoxQuantity6 = new System.Windows.Forms.TextBox();
            this.groupBoxMailTo = new FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox();
            this.labelMailToName = new System.Windows.Forms.Label();
            this.textBoxMailToName = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelZip = new System.Windows.Forms.Label();
            this.textBoxZip = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBoxItems.SuspendLayout();
            this.groupBoxMailTo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelPointsAlreadyRedeemed
            // 
            this.labelPointsAlreadyRedeemed.AutoSize = true;
            this.labelPointsAlreadyRedeemed.Location = new System.Drawing.Point(12, 15);
            this.labelPointsAlreadyRedeemed.Name = "labelPointsAlreadyRedeemed";
            this.labelPointsAlreadyRedeemed.Size = new System.Drawing.Size(146, 13);
            this.labelPointsAlreadyRedeemed.TabIndex = 0;
            this.labelPointsAlreadyRedeemed.Text = "Points already redeemed:";
            // 
            // textBoxPointsAlreadyRedeemed
            // 
            this.textBoxPointsAlreadyRedeemed.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PointsAlreadyRedeemed", true));
            this.textBoxPointsAlreadyRedeemed.Location = new System.Drawing.Point(160, 12);
            this.textBoxPointsAlreadyRedeemed.Name = "textBoxPointsAlreadyRedeemed";
            this.textBoxPointsAlreadyRedeemed.Size = new System.Drawing.Size(80, 20);
            this.textBoxPointsAlreadyRedeemed.TabIndex = 1;
            this.textBoxPointsAlreadyRedeemed.ReadOnly = true;
            // 
            // labelPointsToRedeem
            // 
            this.labelPointsToRedeem.AutoSize = true;
            this.labelPointsToRedeem.Location = new System.Drawing.Point(260, 15);
            this.labelPointsToRedeem.Name = "labelPointsToRedeem";
            this.labelPointsToRedeem.Size = new System.Drawing.Size(104, 13);
            this.labelPointsToRedeem.TabIndex = 2;
            this.labelPointsToRedeem.Text = "Points to redeem:";
            // 
            // textBoxPointsToRedeem
            // 
            this.textBoxPointsToRedeem.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "PointsToRedeem", true));
            this.textBoxPointsToRedeem.Location = new System.Drawing.Point(370, 12);
            this.textBoxPointsToRedeem.Name = "textBoxPointsToRedeem";
            this.textBoxPointsToRedeem.Size = new System.Drawing.Size(80, 20);
            this.textBoxPointsToRedeem.TabIndex = 3;
            // 
            // groupBoxItems
            // 
            this.groupBoxItems.Controls.Add(this.labelCatalogHeader);
            this.groupBoxItems.Controls.Add(this.labelQuantityHeader);
            this.groupBoxItems.Controls.Add(this.labelCatalogHeader2);
            this.groupBoxItems.Controls.Add(this.labelQuantityHeader2);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog1);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity1);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog2);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity2);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog3);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity3);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog4);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity4);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog5);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity5);
            this.groupBoxItems.Controls.Add(this.textBoxCatalog6);
            this.groupBoxItems.Controls.Add(this.textBoxQuantity6);
            this.groupBoxItems.Location = new System.Drawing.Point(12, 40);
            this.groupBoxItems.Name = "groupBoxItems";
            this.groupBoxItems.Size = new System.Drawing.Size(496, 130);
            this.groupBoxItems.TabIndex = 4;
            this.groupBoxItems.TabStop = false;
            this.groupBoxItems.Text = "Items";
            // 
            // labelCatalogHeader
            // 
            this.labelCatalogHeader.AutoSize = true;
            this.labelCatalogHeader.Location = new System.Drawing.Point(10, 18);
            this.labelCatalogHeader.Name = "labelCatalogHeader";
            this.labelCatalogHeader.Size = new System.Drawing.Size(56, 13);
            this.labelCatalogHeader.TabIndex = 0;
            this.labelCatalogHeader.Text = "Catalog #";
            // 
            // labelQuantityHeader
            // 
            this.labelQuantityHeader.AutoSize = true;
            this.labelQuantityHeader.Location = new System.Drawing.Point(110, 18);
            this.labelQuantityHeader.Name = "labelQuantityHeader";
            this.labelQuantityHeader.Size = new System.Drawing.Size(50, 13);
            this.labelQuantityHeader.TabIndex = 1;
            this.labelQuantityHeader.Text = "Quantity";
            // 
            // labelCatalogHeader2
            // 
            this.labelCatalogHeader2.AutoSize = true;
            this.labelCatalogHeader2.Location = new System.Drawing.Point(260, 18);
            this.labelCatalogHeader2.Name = "labelCatalogHeader2";
            this.labelCatalogHeader2.Size = new System.Drawing.Size(56, 13);
            this.labelCatalogHeader2.TabIndex = 2;
            this.labelCatalogHeader2.Text = "Catalog #";
            // 
            // labelQuantityHeader2
            // 
            this.labelQuantityHeader2.AutoSize = true;
            this.labelQuantityHeader2.Location = new System.Drawing.Point(360, 18);
            this.labelQuantityHeader2.Name = "labelQuantityHeader2";
            this.labelQuantityHeader2.Size = new System.Drawing.Size(50, 13);
            this.labelQuantityHeader2.TabIndex = 3;
            this.labelQuantityHeader2.Text = "Quantity";
            // 
            // textBoxCatalog1
            // 
            this.textBoxCatalog1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog1", true));
            this.textBoxCatalog1.Location = new System.Drawing.Point(10, 35);
            this.textBoxCatalog1.Name = "textBoxCatalog1";
            this.textBoxCatalog1.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog1.TabIndex = 4;
            // 
            // textBoxQuantity1
            // 
            this.textBoxQuantity1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity1", true));
            this.textBoxQuantity1.Location = new System.Drawing.Point(110, 35);
            this.textBoxQuantity1.Name = "textBoxQuantity1";
            this.textBoxQuantity1.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity1.TabIndex = 5;
            // 
            // textBoxCatalog2
            // 
            this.textBoxCatalog2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog2", true));
            this.textBoxCatalog2.Location = new System.Drawing.Point(10, 61);
            this.textBoxCatalog2.Name = "textBoxCatalog2";
            this.textBoxCatalog2.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog2.TabIndex = 6;
            // 
            // textBoxQuantity2
            // 
            this.textBoxQuantity2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity2", true));
            this.textBoxQuantity2.Location = new System.Drawing.Point(110, 61);
            this.textBoxQuantity2.Name = "textBoxQuantity2";
            this.textBoxQuantity2.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity2.TabIndex = 7;
            // 
            // textBoxCatalog3
            // 
            this.textBoxCatalog3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog3", true));
            this.textBoxCatalog3.Location = new System.Drawing.Point(10, 87);
            this.textBoxCatalog3.Name = "textBoxCatalog3";
            this.textBoxCatalog3.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog3.TabIndex = 8;
            // 
            // textBoxQuantity3
            // 
            this.textBoxQuantity3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity3", true));
            this.textBoxQuantity3.Location = new System.Drawing.Point(110, 87);
            this.textBoxQuantity3.Name = "textBoxQuantity3";
            this.textBoxQuantity3.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity3.TabIndex = 9;
            // 
            // textBoxCatalog4
            // 
            this.textBoxCatalog4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog4", true));
            this.textBoxCatalog4.Location = new System.Drawing.Point(260, 35);
            this.textBoxCatalog4.Name = "textBoxCatalog4";
            this.textBoxCatalog4.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog4.TabIndex = 10;
            // 
            // textBoxQuantity4
            // 
            this.textBoxQuantity4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity4", true));
            this.textBoxQuantity4.Location = new System.Drawing.Point(360, 35);
            this.textBoxQuantity4.Name = "textBoxQuantity4";
            this.textBoxQuantity4.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity4.TabIndex = 11;
            // 
            // textBoxCatalog5
            // 
            this.textBoxCatalog5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog5", true));
            this.textBoxCatalog5.Location = new System.Drawing.Point(260, 61);
            this.textBoxCatalog5.Name = "textBoxCatalog5";
            this.textBoxCatalog5.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog5.TabIndex = 12;
            // 
            // textBoxQuantity5
            // 
            this.textBoxQuantity5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity5", true));
            this.textBoxQuantity5.Location = new System.Drawing.Point(360, 61);
            this.textBoxQuantity5.Name = "textBoxQuantity5";
            this.textBoxQuantity5.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity5.TabIndex = 13;
            // 
            // textBoxCatalog6
            // 
            this.textBoxCatalog6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Catalog6", true));
            this.textBoxCatalog6.Location = new System.Drawing.Point(260, 87);
            this.textBoxCatalog6.Name = "textBoxCatalog6";
            this.textBoxCatalog6.Size = new System.Drawing.Size(90, 20);
            this.textBoxCatalog6.TabIndex = 14;
            // 
            // textBoxQuantity6
            // 
            this.textBoxQuantity6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Quantity6", true));
            this.textBoxQuantity6.Location = new System.Drawing.Point(360, 87);
            this.textBoxQuantity6.Name = "textBoxQuantity6";
            this.textBoxQuantity6.Size = new System.Drawing.Size(60, 20);
            this.textBoxQuantity6.TabIndex = 15;
            // 
            // groupBoxMailTo
            // 
            this.groupBoxMailTo.Controls.Add(this.labelMailToName);
            this.groupBoxMailTo.Controls.Add(this.textBoxMailToName);
            this.groupBoxMailTo.Controls.Add(this.labelAddress);
            this.groupBoxMailTo.Controls.Add(this.textBoxAddress1);
            this.groupBoxMailTo.Controls.Add(this.textBoxAddress2);
            this.groupBoxMailTo.Controls.Add(this.labelCity);
            this.groupBoxMailTo.Controls.Add(this.textBoxCity);
            this.groupBoxMailTo.Controls.Add(this.labelState);
            this.groupBoxMailTo.Controls.Add(this.textBoxState);
            this.groupBoxMailTo.Controls.Add(this.labelZip);
            this.groupBoxMailTo.Controls.Add(this.textBoxZip);
            this.groupBoxMailTo.Controls.Add(this.labelCountry);
            this.groupBoxMailTo.Controls.Add(this.textBoxCountry);
            this.groupBoxMailTo.Location = new System.Drawing.Point(12, 176);
            this.groupBoxMailTo.Name = "groupBoxMailTo";
            this.groupBoxMailTo.Size = new System.Drawing.Size(496, 170);
            this.groupBoxMailTo.TabIndex = 5;
            this.groupBoxMailTo.TabStop = false;
            this.groupBoxMailTo.Text = "Mail to";
            // 
            // labelMailToName
            // 
            this.labelMailToName.AutoSize = true;
            this.labelMailToName.Location = new System.Drawing.Point(10, 23);
            this.labelMailToName.Name = "labelMailToName";
            this.labelMailToName.Size = new System.Drawing.Size(32, 13);
            this.labelMailToName.TabIndex = 0;
            this.labelMailToName.Text = "Name:";
            // 
            // textBoxMailToName
            // 
            this.textBoxMailToName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "MailToName", true));
            this.textBoxMailToName.Location = new System.Drawing.Point(90, 20);
            this.textBoxMailToName.Name = "textBoxMailToName";
            this.textBoxMailToName.Size = new System.Drawing.Size(390, 20);
            this.textBoxMailToName.TabIndex = 1;
            this.textBoxMailToName.MaxLength = 50;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(10, 51);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(50, 13);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = "Address:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(90, 48);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.Size = new System.Drawing.Size(390, 20);
            this.textBoxAddress1.TabIndex = 3;
            this.textBoxAddress1.MaxLength = 30;
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(90, 74);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.Size = new System.Drawing.Size(390, 20);
            this.textBoxAddress2.TabIndex = 4;
            this.textBoxAddress2.MaxLength = 30;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(10, 103);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(32, 13);
            this.labelCity.TabIndex = 5;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(90, 100);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.Size = new System.Drawing.Size(150, 20);
            this.textBoxCity.TabIndex = 6;
            this.textBoxCity.MaxLength = 20;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(260, 103);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(38, 13);
            this.labelState.TabIndex = 7;
            this.labelState.Text = "State:";
            // 
            // textBoxState
            // 
            this.textBoxState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "State", true));
            this.textBoxState.Location = new System.Drawing.Point(310, 100);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.Size = new System.Drawing.Size(40, 20);
            this.textBoxState.TabIndex = 8;
            this.textBoxState.MaxLength = 2;
            // 
            // labelZip
            // 
            this.labelZip.AutoSize = true;
            this.labelZip.Location = new System.Drawing.Point(10, 131);
            this.labelZip.Name = "labelZip";
            this.labelZip.Size = new System.Drawing.Size(56, 13);
            this.labelZip.TabIndex = 9;
            this.labelZip.Text = "Zip code:";
            // 
            // textBoxZip
            // 
            this.textBoxZip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZipCode", true));
            this.textBoxZip.Location = new System.Drawing.Point(90, 128);
            this.textBoxZip.Name = "textBoxZip";
            this.textBoxZip.Size = new System.Drawing.Size(90, 20);
            this.textBoxZip.TabIndex = 10;
            this.textBoxZip.MaxLength = 10;
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(260, 131);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(50, 13);
            this.labelCountry.TabIndex = 11;
            this.labelCountry.Text = "Country:";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Country", true));
            this.textBoxCountry.Location = new System.Drawing.Point(310, 128);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.Size = new System.Drawing.Size(40, 20);
            this.textBoxCountry.TabIndex = 12;
            this.textBoxCountry.MaxLength = 2;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(352, 360);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(433, 360);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 7;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.MerchandiseOrderViewModel);
            // 
            // MerchandiseOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBoxMailTo);
            this.Controls.Add(this.groupBoxItems);
            this.Controls.Add(this.textBoxPointsToRedeem);
            this.Controls.Add(this.labelPointsToRedeem);
            this.Controls.Add(this.textBoxPointsAlreadyRedeemed);
            this.Controls.Add(this.labelPointsAlreadyRedeemed);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MerchandiseOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Merchandise Order";
            this.Load += new System.EventHandler(this.MerchandiseOrderForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBoxItems.ResumeLayout(false);
            this.groupBoxItems.PerformLayout();
            this.groupBoxMailTo.ResumeLayout(false);
            this.groupBoxMailTo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelPointsAlreadyRedeemed;
        private System.Windows.Forms.TextBox textBoxPointsAlreadyRedeemed;
        private System.Windows.Forms.Label labelPointsToRedeem;
        private System.Windows.Forms.TextBox textBoxPointsToRedeem;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxItems;
        private System.Windows.Forms.Label labelCatalogHeader;
        private System.Windows.Forms.Label labelQuantityHeader;
        private System.Windows.Forms.Label labelCatalogHeader2;
        private System.Windows.Forms.Label labelQuantityHeader2;
        private System.Windows.Forms.TextBox textBoxCatalog1;
        private System.Windows.Forms.TextBox textBoxQuantity1;
        private System.Windows.Forms.TextBox textBoxCatalog2;
        private System.Windows.Forms.TextBox textBoxQuantity2;
        private System.Windows.Forms.TextBox textBoxCatalog3;
        private System.Windows.Forms.TextBox textBoxQuantity3;
        private System.Windows.Forms.TextBox textBoxCatalog4;
        private System.Windows.Forms.TextBox textBoxQuantity4;
        private System.Windows.Forms.TextBox textBoxCatalog5;
        private System.Windows.Forms.TextBox textBoxQuantity5;
        private System.Windows.Forms.TextBox textBoxCatalog6;
        private System.Windows.Forms.TextBox textBoxQuantity6;
        private FENROVAN.WinLABS.WinForms.UserControls.FENROVANGroupBox groupBoxMailTo;
        private System.Windows.Forms.Label labelMailToName;
        private System.Windows.Forms.TextBox textBoxMailToName;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label labelZip;
        private System.Windows.Forms.TextBox textBoxZip;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
