/*
 * A splash window whose caption text is copied into labelMessage each time it changes, under a
 * bold title and a marquee bar with no real progress value. Both ShowDialog overloads cast the
 * WinForms result to DialogResultView.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools
{
    /// <summary>
    /// Borderless start-up window shown while the program downloads an update or upgrades a
    /// database before the main window is up. The Text the caller sets is shown as its message;
    /// the work runs as in ProcessingFormBase.
    /// </summary>
    public class SplashForm : ProcessingFormBase, ISplashView
    {
        private Label labelTitle;
        private Label labelMessage;
        private ProgressBar progressBar;

        public SplashForm() : base(true)
        {
            InitializeComponent();
        }

        public new DialogResultView ShowDialog()
        {
            return (DialogResultView) base.ShowDialog();
        }

        public DialogResultView ShowDialog(IBaseView parent)
        {
            // If parent is not a window, `as` gives null and the dialog is shown with no given
            // owner.
            return (DialogResultView) base.ShowDialog(parent as IWin32Window);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The guard covers Text changes before InitializeComponent creates the label.
            // InitializeComponent sets Text after creating it, so the label starts as
            // "Loading...".
            if (labelMessage != null)
            {
                labelMessage.Text = Text;
            }
        }

        private void InitializeComponent()
        {
            labelTitle = new Label();
            labelMessage = new Label();
            progressBar = new ProgressBar();
            SuspendLayout();
            // labelTitle
            labelTitle.AutoSize = true;
            labelTitle.Font = new Font(Font.FontFamily, 16F, FontStyle.Bold);
            labelTitle.Location = new Point(18, 16);
            labelTitle.Name = "labelTitle";
            labelTitle.TabIndex = 0;
            labelTitle.Text = "WinLABS";
            // labelMessage
            labelMessage.AutoSize = true;
            labelMessage.Location = new Point(20, 58);
            labelMessage.Name = "labelMessage";
            labelMessage.TabIndex = 1;
            // progressBar
            progressBar.Location = new Point(22, 84);
            progressBar.MarqueeAnimationSpeed = 30;
            progressBar.Name = "progressBar";
            progressBar.Size = new Size(356, 18);
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.TabIndex = 2;
            // SplashForm
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(400, 124);
            Controls.Add(labelTitle);
            Controls.Add(labelMessage);
            Controls.Add(progressBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Loading...";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
