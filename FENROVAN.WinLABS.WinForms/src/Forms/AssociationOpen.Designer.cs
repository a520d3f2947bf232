namespace FENROVAN.WinLABS.WinForms.Forms
{
    partial class AssociationOpen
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
            this.listSelectAssociations = new FENROVAN.WinLABS.WinForms.UserControls.ListSelect();
            this.databasesBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.databasesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // listSelectAssociations
            // 
            this.listSelectAssociations.ActionName = "Open";
            this.listSelectAssociations.AutoSize = true;
            this.listSelectAssociations.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.listSelectAssociations.DataSource = this.databasesBindingSource1;
            this.listSelectAssociations.DisplayMember = "Name";
            this.listSelectAssociations.HelpId = 0;
            this.listSelectAssociations.ListTitle = "Associations";
            this.listSelectAssociations.Location = new System.Drawing.Point(1, 1);
            this.listSelectAssociations.Name = "listSelectAssociations";
            this.listSelectAssociations.Size = new System.Drawing.Size(338, 322);
            this.listSelectAssociations.TabIndex = 0;
            this.listSelectAssociations.ValueMember = "Id";
            // 
            // databasesBindingSource1
            // 
            this.databasesBindingSource1.DataMember = "Databases";
            this.databasesBindingSource1.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.AssociationListViewModel);
            // 
            // databasesBindingSource
            // 
            this.databasesBindingSource.DataMember = "Databases";
            this.databasesBindingSource.DataSource = this.bindingSource1;
            // 
            // AssociationOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 325);
            this.Controls.Add(this.listSelectAssociations);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AssociationOpen";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Open Association";
            this.Title = "Open Association";
            this.Load += new System.EventHandler(this.AssociationOpen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.databasesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UserControls.ListSelect listSelectAssociations;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource databasesBindingSource;
        private System.Windows.Forms.BindingSource databasesBindingSource1;
    }
}
