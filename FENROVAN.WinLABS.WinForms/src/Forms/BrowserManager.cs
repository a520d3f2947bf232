using System;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// A window inside WinLABS that shows one web page (BrowserUtitlity.ShowForm); OriginalUrl is
    /// the address it was opened on, by which an open window is found again.
    /// </summary>
    public partial class BrowserManager : BaseForm
    {
        public BrowserManager(string url, string text)
        {
            InitializeComponent();

            OriginalUrl = url;
            Text = text;
        }

        public string OriginalUrl { get; private set; }

        private void BrowserManager_Load(object sender, EventArgs e)
        {
            webBrowser.Navigate(OriginalUrl);
        }
    }
}
