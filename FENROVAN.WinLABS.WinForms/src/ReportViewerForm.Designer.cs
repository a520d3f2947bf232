using System.Drawing;
using System;

namespace FENROVAN.WinLABS.WinForms {
    using System.ComponentModel;
    using System.Windows.Forms;
    
    
    partial class ReportViewerForm {
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // ReportViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Name = "ReportViewerForm";
            this.Text = "RP Container";
            this.Title = "RP Container";
            this.Activated += new System.EventHandler(this.ReportViewer_Activated);
            this.Deactivate += new System.EventHandler(this.ReportViewer_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportViewer_Closed);
            this.Leave += new System.EventHandler(this.ReportViewer_Leave);
            this.ResumeLayout(false);

        }
    }
}
