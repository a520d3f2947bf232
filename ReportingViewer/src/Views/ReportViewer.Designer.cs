namespace FENROVAN.WinLABS.Reporting.Viewer.Views
{
    partial class ReportViewer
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
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.buttonCriteria = new System.Windows.Forms.ToolStripButton();
            this.buttonPrint = new System.Windows.Forms.ToolStripButton();
            this.buttonExport = new System.Windows.Forms.ToolStripDropDownButton();
            this.exportPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.exportRtf = new System.Windows.Forms.ToolStripMenuItem();
            this.exportText = new System.Windows.Forms.ToolStripMenuItem();
            this.exportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.exportCsv = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonPreviousPage = new System.Windows.Forms.ToolStripButton();
            this.labelPage = new System.Windows.Forms.ToolStripLabel();
            this.buttonNextPage = new System.Windows.Forms.ToolStripButton();
            this.buttonClose = new System.Windows.Forms.ToolStripButton();
            this.textBoxPage = new System.Windows.Forms.TextBox();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.buttonCriteria,
            this.buttonPrint,
            this.buttonExport,
            this.buttonPreviousPage,
            this.labelPage,
            this.buttonNextPage,
            this.buttonClose});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(800, 25);
            this.toolStrip.TabIndex = 0;
            // 
            // buttonCriteria
            // 
            this.buttonCriteria.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonCriteria.Name = "buttonCriteria";
            this.buttonCriteria.Text = "Criteria...";
            this.buttonCriteria.Click += new System.EventHandler(this.buttonCriteria_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Text = "Print...";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonExport
            // 
            this.buttonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonExport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportPdf,
            this.exportRtf,
            this.exportText,
            this.exportExcel,
            this.exportCsv});
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Text = "Export";
            // 
            // exportPdf
            // 
            this.exportPdf.Name = "exportPdf";
            this.exportPdf.Text = "PDF...";
            this.exportPdf.Click += new System.EventHandler(this.exportPdf_Click);
            // 
            // exportRtf
            // 
            this.exportRtf.Name = "exportRtf";
            this.exportRtf.Text = "Word (RTF)...";
            this.exportRtf.Click += new System.EventHandler(this.exportRtf_Click);
            // 
            // exportText
            // 
            this.exportText.Name = "exportText";
            this.exportText.Text = "Text...";
            this.exportText.Click += new System.EventHandler(this.exportText_Click);
            // 
            // exportExcel
            // 
            this.exportExcel.Name = "exportExcel";
            this.exportExcel.Text = "Excel...";
            this.exportExcel.Click += new System.EventHandler(this.exportExcel_Click);
            // 
            // exportCsv
            // 
            this.exportCsv.Name = "exportCsv";
            this.exportCsv.Text = "CSV...";
            this.exportCsv.Click += new System.EventHandler(this.exportCsv_Click);
            // 
            // buttonPreviousPage
            // 
            this.buttonPreviousPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonPreviousPage.Name = "buttonPreviousPage";
            this.buttonPreviousPage.Text = "<";
            this.buttonPreviousPage.Click += new System.EventHandler(this.buttonPreviousPage_Click);
            // 
            // labelPage
            // 
            this.labelPage.Name = "labelPage";
            this.labelPage.Text = "";
            // 
            // buttonNextPage
            // 
            this.buttonNextPage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonNextPage.Name = "buttonNextPage";
            this.buttonNextPage.Text = ">";
            this.buttonNextPage.Click += new System.EventHandler(this.buttonNextPage_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.buttonClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Text = "Close";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // textBoxPage
            // 
            this.textBoxPage.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxPage.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            this.textBoxPage.Multiline = true;
            this.textBoxPage.Name = "textBoxPage";
            this.textBoxPage.ReadOnly = true;
            this.textBoxPage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxPage.TabIndex = 1;
            this.textBoxPage.WordWrap = false;
            // 
            // ReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxPage);
            this.Controls.Add(this.toolStrip);
            this.Name = "ReportViewer";
            this.Size = new System.Drawing.Size(800, 600);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton buttonCriteria;
        private System.Windows.Forms.ToolStripButton buttonPrint;
        private System.Windows.Forms.ToolStripDropDownButton buttonExport;
        private System.Windows.Forms.ToolStripMenuItem exportPdf;
        private System.Windows.Forms.ToolStripMenuItem exportRtf;
        private System.Windows.Forms.ToolStripMenuItem exportText;
        private System.Windows.Forms.ToolStripMenuItem exportExcel;
        private System.Windows.Forms.ToolStripMenuItem exportCsv;
        private System.Windows.Forms.ToolStripButton buttonPreviousPage;
        private System.Windows.Forms.ToolStripLabel labelPage;
        private System.Windows.Forms.ToolStripButton buttonNextPage;
        private System.Windows.Forms.ToolStripButton buttonClose;
        private System.Windows.Forms.TextBox textBoxPage;
    }
}
