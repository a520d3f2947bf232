/*
 * Builds a fixed, captionless-button dialog with a fixed message and a marquee bar that shows
 * activity but no amount of progress. Its ShowDialog overloads turn the WinForms DialogResult into
 * DialogResultView by casting.
 */
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Small dialog shown while a long tool runs in the background (ProcessingFormBase runs the
    /// work when the dialog is shown and closes it when the work ends). Its caption is the Text
    /// the caller sets.
    /// </summary>
    public class ProcessingForm : ProcessingFormBase, IProcessingView
    {
        private Label labelMessage;
        private ProgressBar progressBar;

        public ProcessingForm() : base(true)
        {
            InitializeComponent();
        }

        public new DialogResultView ShowDialog()
        {
            // The cast keeps the numeric value, so it depends on DialogResultView's values
            // matching DialogResult's.
            return (DialogResultView) base.ShowDialog();
        }

        public DialogResultView ShowDialog(IBaseView parentView)
        {
            // The view becomes the owner only if it is an IWin32Window; otherwise null is passed.
            return (DialogResultView) base.ShowDialog(parentView as IWin32Window);
        }

        private void InitializeComponent()
        {
            labelMessage = new Label();
            progressBar = new ProgressBar();
            SuspendLayout();
            // labelMessage
            labelMessage.AutoSize = true;
            labelMessage.Location = new Point(12, 15);
            labelMessage.Name = "labelMessage";
            labelMessage.TabIndex = 0;
            labelMessage.Text = "Processing, please wait...";
            // progressBar
            progressBar.Location = new Point(15, 40);
            progressBar.MarqueeAnimationSpeed = 30;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(330, 20);
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.TabIndex = 1;
            // ProcessingForm
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 78);
            ControlBox = false;
            Controls.Add(labelMessage);
            Controls.Add(progressBar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProcessingForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Processing";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
