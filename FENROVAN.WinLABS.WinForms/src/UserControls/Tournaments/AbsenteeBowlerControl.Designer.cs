namespace FENROVAN.WinLABS.WinForms.UserControls.Tournaments
{
    partial class AbsenteeBowlerControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bowlersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.labelEvent = new System.Windows.Forms.Label();
            this.labelEventName = new System.Windows.Forms.Label();
            this.labelBowlers = new System.Windows.Forms.Label();
            this.listBoxBowlers = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.AbsenteeBowlerViewModel);
            // 
            // bowlersBindingSource
            // 
            this.bowlersBindingSource.DataMember = "Bowlers";
            this.bowlersBindingSource.DataSource = this.bindingSource1;
            // 
            // labelEvent
            // 
            this.labelEvent.AutoSize = true;
            this.labelEvent.Location = new System.Drawing.Point(8, 8);
            this.labelEvent.Name = "labelEvent";
            this.labelEvent.TabIndex = 0;
            this.labelEvent.Text = "Event:";
            // 
            // labelEventName
            // 
            this.labelEventName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, "EventName", true));
            this.labelEventName.AutoSize = true;
            this.labelEventName.Location = new System.Drawing.Point(60, 8);
            this.labelEventName.Name = "labelEventName";
            this.labelEventName.TabIndex = 1;
            // 
            // labelBowlers
            // 
            this.labelBowlers.AutoSize = true;
            this.labelBowlers.Location = new System.Drawing.Point(8, 32);
            this.labelBowlers.Name = "labelBowlers";
            this.labelBowlers.TabIndex = 2;
            this.labelBowlers.Text = "Which bowler is absent?";
            // 
            // listBoxBowlers
            // 
            this.listBoxBowlers.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSource1, "SelectedParicipantId", true));
            this.listBoxBowlers.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.listBoxBowlers.DataSource = this.bowlersBindingSource;
            this.listBoxBowlers.DisplayMember = "Name";
            this.listBoxBowlers.ValueMember = "TeamParticipantId";
            this.listBoxBowlers.Location = new System.Drawing.Point(8, 52);
            this.listBoxBowlers.Name = "listBoxBowlers";
            this.listBoxBowlers.Size = new System.Drawing.Size(460, 170);
            this.listBoxBowlers.TabIndex = 3;
            this.listBoxBowlers.SelectedIndexChanged += new System.EventHandler(this.listBoxBowlers_SelectedIndexChanged);
            // 
            // AbsenteeBowlerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelEvent);
            this.Controls.Add(this.labelEventName);
            this.Controls.Add(this.labelBowlers);
            this.Controls.Add(this.listBoxBowlers);
            this.Name = "AbsenteeBowlerControl";
            this.Size = new System.Drawing.Size(476, 235);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bowlersBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource bowlersBindingSource;
        private System.Windows.Forms.Label labelEvent;
        private System.Windows.Forms.Label labelEventName;
        private System.Windows.Forms.Label labelBowlers;
        private System.Windows.Forms.ListBox listBoxBowlers;
    }
}
