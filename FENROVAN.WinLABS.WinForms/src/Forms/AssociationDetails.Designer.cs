namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class AssociationDetails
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
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelNumber = new System.Windows.Forms.Label();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.labelAssociationType = new System.Windows.Forms.Label();
            this.textBoxAssociationType = new System.Windows.Forms.TextBox();
            this.labelNationalAffiliation = new System.Windows.Forms.Label();
            this.textBoxNationalAffiliation = new System.Windows.Forms.TextBox();
            this.labelAffiliateAssociation = new System.Windows.Forms.Label();
            this.textBoxAffiliateAssociation = new System.Windows.Forms.TextBox();
            this.labelAffiliatedState = new System.Windows.Forms.Label();
            this.textBoxAffiliatedState = new System.Windows.Forms.TextBox();
            this.labelPrefix = new System.Windows.Forms.Label();
            this.textBoxPrefix = new System.Windows.Forms.TextBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.textBoxStatus = new System.Windows.Forms.TextBox();
            this.labelPresident = new System.Windows.Forms.Label();
            this.textBoxPresident = new System.Windows.Forms.TextBox();
            this.labelManager = new System.Windows.Forms.Label();
            this.textBoxManager = new System.Windows.Forms.TextBox();
            this.labelAddress1 = new System.Windows.Forms.Label();
            this.textBoxAddress1 = new System.Windows.Forms.TextBox();
            this.labelAddress2 = new System.Windows.Forms.Label();
            this.textBoxAddress2 = new System.Windows.Forms.TextBox();
            this.labelCity = new System.Windows.Forms.Label();
            this.textBoxCity = new System.Windows.Forms.TextBox();
            this.labelState = new System.Windows.Forms.Label();
            this.textBoxState = new System.Windows.Forms.TextBox();
            this.labelZipCode = new System.Windows.Forms.Label();
            this.textBoxZipCode = new System.Windows.Forms.TextBox();
            this.labelCountry = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.labelFax = new System.Windows.Forms.Label();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelWebsite = new System.Windows.Forms.Label();
            this.textBoxWebsite = new System.Windows.Forms.TextBox();
            this.buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationDetailsViewModel);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 18);
            this.labelName.Name = "labelName";
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Name", true));
            this.textBoxName.Location = new System.Drawing.Point(110, 15);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.ReadOnly = true;
            this.textBoxName.Size = new System.Drawing.Size(220, 20);
            this.textBoxName.TabIndex = 1;
            // 
            // labelNumber
            // 
            this.labelNumber.AutoSize = true;
            this.labelNumber.Location = new System.Drawing.Point(12, 44);
            this.labelNumber.Name = "labelNumber";
            this.labelNumber.TabIndex = 2;
            this.labelNumber.Text = "Number:";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Number", true));
            this.textBoxNumber.Location = new System.Drawing.Point(110, 41);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.ReadOnly = true;
            this.textBoxNumber.Size = new System.Drawing.Size(220, 20);
            this.textBoxNumber.TabIndex = 3;
            // 
            // labelAssociationType
            // 
            this.labelAssociationType.AutoSize = true;
            this.labelAssociationType.Location = new System.Drawing.Point(12, 70);
            this.labelAssociationType.Name = "labelAssociationType";
            this.labelAssociationType.TabIndex = 4;
            this.labelAssociationType.Text = "Type:";
            // 
            // textBoxAssociationType
            // 
            this.textBoxAssociationType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AssociationType", true));
            this.textBoxAssociationType.Location = new System.Drawing.Point(110, 67);
            this.textBoxAssociationType.Name = "textBoxAssociationType";
            this.textBoxAssociationType.ReadOnly = true;
            this.textBoxAssociationType.Size = new System.Drawing.Size(220, 20);
            this.textBoxAssociationType.TabIndex = 5;
            // 
            // labelNationalAffiliation
            // 
            this.labelNationalAffiliation.AutoSize = true;
            this.labelNationalAffiliation.Location = new System.Drawing.Point(12, 96);
            this.labelNationalAffiliation.Name = "labelNationalAffiliation";
            this.labelNationalAffiliation.TabIndex = 6;
            this.labelNationalAffiliation.Text = "Affiliation:";
            // 
            // textBoxNationalAffiliation
            // 
            this.textBoxNationalAffiliation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "NationalAffiliation", true));
            this.textBoxNationalAffiliation.Location = new System.Drawing.Point(110, 93);
            this.textBoxNationalAffiliation.Name = "textBoxNationalAffiliation";
            this.textBoxNationalAffiliation.ReadOnly = true;
            this.textBoxNationalAffiliation.Size = new System.Drawing.Size(220, 20);
            this.textBoxNationalAffiliation.TabIndex = 7;
            // 
            // labelAffiliateAssociation
            // 
            this.labelAffiliateAssociation.AutoSize = true;
            this.labelAffiliateAssociation.Location = new System.Drawing.Point(12, 122);
            this.labelAffiliateAssociation.Name = "labelAffiliateAssociation";
            this.labelAffiliateAssociation.TabIndex = 8;
            this.labelAffiliateAssociation.Text = "Affiliate:";
            // 
            // textBoxAffiliateAssociation
            // 
            this.textBoxAffiliateAssociation.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AffiliateAssociation", true));
            this.textBoxAffiliateAssociation.Location = new System.Drawing.Point(110, 119);
            this.textBoxAffiliateAssociation.Name = "textBoxAffiliateAssociation";
            this.textBoxAffiliateAssociation.ReadOnly = true;
            this.textBoxAffiliateAssociation.Size = new System.Drawing.Size(220, 20);
            this.textBoxAffiliateAssociation.TabIndex = 9;
            // 
            // labelAffiliatedState
            // 
            this.labelAffiliatedState.AutoSize = true;
            this.labelAffiliatedState.Location = new System.Drawing.Point(12, 148);
            this.labelAffiliatedState.Name = "labelAffiliatedState";
            this.labelAffiliatedState.TabIndex = 10;
            this.labelAffiliatedState.Text = "Affiliated state:";
            // 
            // textBoxAffiliatedState
            // 
            this.textBoxAffiliatedState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "AffiliatedState", true));
            this.textBoxAffiliatedState.Location = new System.Drawing.Point(110, 145);
            this.textBoxAffiliatedState.Name = "textBoxAffiliatedState";
            this.textBoxAffiliatedState.ReadOnly = true;
            this.textBoxAffiliatedState.Size = new System.Drawing.Size(220, 20);
            this.textBoxAffiliatedState.TabIndex = 11;
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = true;
            this.labelPrefix.Location = new System.Drawing.Point(12, 174);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.TabIndex = 12;
            this.labelPrefix.Text = "ID prefix:";
            // 
            // textBoxPrefix
            // 
            this.textBoxPrefix.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Prefix", true));
            this.textBoxPrefix.Location = new System.Drawing.Point(110, 171);
            this.textBoxPrefix.Name = "textBoxPrefix";
            this.textBoxPrefix.ReadOnly = true;
            this.textBoxPrefix.Size = new System.Drawing.Size(220, 20);
            this.textBoxPrefix.TabIndex = 13;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(12, 200);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TabIndex = 14;
            this.labelStatus.Text = "Status:";
            // 
            // textBoxStatus
            // 
            this.textBoxStatus.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Status", true));
            this.textBoxStatus.Location = new System.Drawing.Point(110, 197);
            this.textBoxStatus.Name = "textBoxStatus";
            this.textBoxStatus.ReadOnly = true;
            this.textBoxStatus.Size = new System.Drawing.Size(220, 20);
            this.textBoxStatus.TabIndex = 15;
            // 
            // labelPresident
            // 
            this.labelPresident.AutoSize = true;
            this.labelPresident.Location = new System.Drawing.Point(12, 226);
            this.labelPresident.Name = "labelPresident";
            this.labelPresident.TabIndex = 16;
            this.labelPresident.Text = "President:";
            // 
            // textBoxPresident
            // 
            this.textBoxPresident.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "President", true));
            this.textBoxPresident.Location = new System.Drawing.Point(110, 223);
            this.textBoxPresident.Name = "textBoxPresident";
            this.textBoxPresident.ReadOnly = true;
            this.textBoxPresident.Size = new System.Drawing.Size(220, 20);
            this.textBoxPresident.TabIndex = 17;
            // 
            // labelManager
            // 
            this.labelManager.AutoSize = true;
            this.labelManager.Location = new System.Drawing.Point(12, 252);
            this.labelManager.Name = "labelManager";
            this.labelManager.TabIndex = 18;
            this.labelManager.Text = "Manager:";
            // 
            // textBoxManager
            // 
            this.textBoxManager.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Manager", true));
            this.textBoxManager.Location = new System.Drawing.Point(110, 249);
            this.textBoxManager.Name = "textBoxManager";
            this.textBoxManager.ReadOnly = true;
            this.textBoxManager.Size = new System.Drawing.Size(220, 20);
            this.textBoxManager.TabIndex = 19;
            // 
            // labelAddress1
            // 
            this.labelAddress1.AutoSize = true;
            this.labelAddress1.Location = new System.Drawing.Point(362, 18);
            this.labelAddress1.Name = "labelAddress1";
            this.labelAddress1.TabIndex = 20;
            this.labelAddress1.Text = "Address:";
            // 
            // textBoxAddress1
            // 
            this.textBoxAddress1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address1", true));
            this.textBoxAddress1.Location = new System.Drawing.Point(460, 15);
            this.textBoxAddress1.Name = "textBoxAddress1";
            this.textBoxAddress1.ReadOnly = true;
            this.textBoxAddress1.Size = new System.Drawing.Size(220, 20);
            this.textBoxAddress1.TabIndex = 21;
            // 
            // labelAddress2
            // 
            this.labelAddress2.AutoSize = true;
            this.labelAddress2.Location = new System.Drawing.Point(362, 44);
            this.labelAddress2.Name = "labelAddress2";
            this.labelAddress2.TabIndex = 22;
            this.labelAddress2.Text = "Address 2:";
            // 
            // textBoxAddress2
            // 
            this.textBoxAddress2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Address2", true));
            this.textBoxAddress2.Location = new System.Drawing.Point(460, 41);
            this.textBoxAddress2.Name = "textBoxAddress2";
            this.textBoxAddress2.ReadOnly = true;
            this.textBoxAddress2.Size = new System.Drawing.Size(220, 20);
            this.textBoxAddress2.TabIndex = 23;
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = true;
            this.labelCity.Location = new System.Drawing.Point(362, 70);
            this.labelCity.Name = "labelCity";
            this.labelCity.TabIndex = 24;
            this.labelCity.Text = "City:";
            // 
            // textBoxCity
            // 
            this.textBoxCity.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "City", true));
            this.textBoxCity.Location = new System.Drawing.Point(460, 67);
            this.textBoxCity.Name = "textBoxCity";
            this.textBoxCity.ReadOnly = true;
            this.textBoxCity.Size = new System.Drawing.Size(220, 20);
            this.textBoxCity.TabIndex = 25;
            // 
            // labelState
            // 
            this.labelState.AutoSize = true;
            this.labelState.Location = new System.Drawing.Point(362, 96);
            this.labelState.Name = "labelState";
            this.labelState.TabIndex = 26;
            this.labelState.Text = "State:";
            // 
            // textBoxState
            // 
            this.textBoxState.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "State", true));
            this.textBoxState.Location = new System.Drawing.Point(460, 93);
            this.textBoxState.Name = "textBoxState";
            this.textBoxState.ReadOnly = true;
            this.textBoxState.Size = new System.Drawing.Size(220, 20);
            this.textBoxState.TabIndex = 27;
            // 
            // labelZipCode
            // 
            this.labelZipCode.AutoSize = true;
            this.labelZipCode.Location = new System.Drawing.Point(362, 122);
            this.labelZipCode.Name = "labelZipCode";
            this.labelZipCode.TabIndex = 28;
            this.labelZipCode.Text = "Zip code:";
            // 
            // textBoxZipCode
            // 
            this.textBoxZipCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "ZipCode", true));
            this.textBoxZipCode.Location = new System.Drawing.Point(460, 119);
            this.textBoxZipCode.Name = "textBoxZipCode";
            this.textBoxZipCode.ReadOnly = true;
            this.textBoxZipCode.Size = new System.Drawing.Size(220, 20);
            this.textBoxZipCode.TabIndex = 29;
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = true;
            this.labelCountry.Location = new System.Drawing.Point(362, 148);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.TabIndex = 30;
            this.labelCountry.Text = "Country:";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Country", true));
            this.textBoxCountry.Location = new System.Drawing.Point(460, 145);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.ReadOnly = true;
            this.textBoxCountry.Size = new System.Drawing.Size(220, 20);
            this.textBoxCountry.TabIndex = 31;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(362, 174);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.TabIndex = 32;
            this.labelPhone.Text = "Phone:";
            // 
            // textBoxPhone
            // 
            this.textBoxPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Phone", true));
            this.textBoxPhone.Location = new System.Drawing.Point(460, 171);
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.ReadOnly = true;
            this.textBoxPhone.Size = new System.Drawing.Size(220, 20);
            this.textBoxPhone.TabIndex = 33;
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = true;
            this.labelFax.Location = new System.Drawing.Point(362, 200);
            this.labelFax.Name = "labelFax";
            this.labelFax.TabIndex = 34;
            this.labelFax.Text = "Fax:";
            // 
            // textBoxFax
            // 
            this.textBoxFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Fax", true));
            this.textBoxFax.Location = new System.Drawing.Point(460, 197);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.ReadOnly = true;
            this.textBoxFax.Size = new System.Drawing.Size(220, 20);
            this.textBoxFax.TabIndex = 35;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(362, 226);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.TabIndex = 36;
            this.labelEmail.Text = "E-mail:";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Email", true));
            this.textBoxEmail.Location = new System.Drawing.Point(460, 223);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.ReadOnly = true;
            this.textBoxEmail.Size = new System.Drawing.Size(220, 20);
            this.textBoxEmail.TabIndex = 37;
            // 
            // labelWebsite
            // 
            this.labelWebsite.AutoSize = true;
            this.labelWebsite.Location = new System.Drawing.Point(362, 252);
            this.labelWebsite.Name = "labelWebsite";
            this.labelWebsite.TabIndex = 38;
            this.labelWebsite.Text = "Website:";
            // 
            // textBoxWebsite
            // 
            this.textBoxWebsite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "Website", true));
            this.textBoxWebsite.Location = new System.Drawing.Point(460, 249);
            this.textBoxWebsite.Name = "textBoxWebsite";
            this.textBoxWebsite.ReadOnly = true;
            this.textBoxWebsite.Size = new System.Drawing.Size(220, 20);
            this.textBoxWebsite.TabIndex = 39;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(617, 285);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 40;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // AssociationDetails
            // 
            this.AcceptButton = this.buttonClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(704, 320);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelNumber);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.labelAssociationType);
            this.Controls.Add(this.textBoxAssociationType);
            this.Controls.Add(this.labelNationalAffiliation);
            this.Controls.Add(this.textBoxNationalAffiliation);
            this.Controls.Add(this.labelAffiliateAssociation);
            this.Controls.Add(this.textBoxAffiliateAssociation);
            this.Controls.Add(this.labelAffiliatedState);
            this.Controls.Add(this.textBoxAffiliatedState);
            this.Controls.Add(this.labelPrefix);
            this.Controls.Add(this.textBoxPrefix);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.textBoxStatus);
            this.Controls.Add(this.labelPresident);
            this.Controls.Add(this.textBoxPresident);
            this.Controls.Add(this.labelManager);
            this.Controls.Add(this.textBoxManager);
            this.Controls.Add(this.labelAddress1);
            this.Controls.Add(this.textBoxAddress1);
            this.Controls.Add(this.labelAddress2);
            this.Controls.Add(this.textBoxAddress2);
            this.Controls.Add(this.labelCity);
            this.Controls.Add(this.textBoxCity);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.textBoxState);
            this.Controls.Add(this.labelZipCode);
            this.Controls.Add(this.textBoxZipCode);
            this.Controls.Add(this.labelCountry);
            this.Controls.Add(this.textBoxCountry);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textBoxPhone);
            this.Controls.Add(this.labelFax);
            this.Controls.Add(this.textBoxFax);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelWebsite);
            this.Controls.Add(this.textBoxWebsite);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssociationDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Association Details";
            this.Load += new System.EventHandler(this.AssociationDetails_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelNumber;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.Label labelAssociationType;
        private System.Windows.Forms.TextBox textBoxAssociationType;
        private System.Windows.Forms.Label labelNationalAffiliation;
        private System.Windows.Forms.TextBox textBoxNationalAffiliation;
        private System.Windows.Forms.Label labelAffiliateAssociation;
        private System.Windows.Forms.TextBox textBoxAffiliateAssociation;
        private System.Windows.Forms.Label labelAffiliatedState;
        private System.Windows.Forms.TextBox textBoxAffiliatedState;
        private System.Windows.Forms.Label labelPrefix;
        private System.Windows.Forms.TextBox textBoxPrefix;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.Label labelPresident;
        private System.Windows.Forms.TextBox textBoxPresident;
        private System.Windows.Forms.Label labelManager;
        private System.Windows.Forms.TextBox textBoxManager;
        private System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.Label labelAddress2;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.TextBox textBoxState;
        private System.Windows.Forms.Label labelZipCode;
        private System.Windows.Forms.TextBox textBoxZipCode;
        private System.Windows.Forms.Label labelCountry;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.Label labelFax;
        private System.Windows.Forms.TextBox textBoxFax;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelWebsite;
        private System.Windows.Forms.TextBox textBoxWebsite;
        private System.Windows.Forms.Button buttonClose;
    }
}
