/*
 * A fixed-size dialog with one text box and OK and Cancel buttons. The buttons close it through
 * their DialogResult values, and Enter and Esc act as them through AcceptButton and CancelButton.
 * The caller reads CheckNumber after it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reports.Tournament.Award_Prizes.PrizePayoutChecks
{
    /// <summary>
    /// Asks, after the prize checks have printed, for the number of the last check that printed
    /// well; the checks up to it are then marked as printed.
    /// </summary>
    public class LastPrizeCheckForm : Form
    {
        private Label labelCheckNumber;
        private TextBox textBoxCheckNumber;
        private Button buttonOk;
        private Button buttonCancel;

        public LastPrizeCheckForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The number as typed.
        /// </summary>
        public string CheckNumber
        {
            // Surrounding spaces are dropped, so " 57 " comes back as "57".
            get { return textBoxCheckNumber.Text.Trim(); }
        }

        private void InitializeComponent()
        {
            this.labelCheckNumber = new Label();
            this.textBoxCheckNumber = new TextBox();
            this.buttonOk = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            // 
            // labelCheckNumber
            // 
            this.labelCheckNumber.AutoSize = true;
            this.labelCheckNumber.Location = new Point(12, 15);
            this.labelCheckNumber.Name = "labelCheckNumber";
            this.labelCheckNumber.Text = "Number of the last check printed correctly:";
            // 
            // textBoxCheckNumber
            // 
            this.textBoxCheckNumber.Location = new Point(15, 38);
            this.textBoxCheckNumber.Name = "textBoxCheckNumber";
            this.textBoxCheckNumber.Size = new Size(120, 20);
            this.textBoxCheckNumber.TabIndex = 0;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = DialogResult.OK;
            this.buttonOk.Location = new Point(146, 75);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new Size(75, 23);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(227, 75);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // LastPrizeCheckForm
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(314, 110);
            this.Controls.Add(this.labelCheckNumber);
            this.Controls.Add(this.textBoxCheckNumber);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LastPrizeCheckForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Prize Checks Printed";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
