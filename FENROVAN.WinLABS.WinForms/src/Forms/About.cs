/*
 * Shows the version of the running assembly and the database version the presenter reports, both
 * filled in on Load; OK only closes the window.
 */
using System;
using System.Reflection;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.Presenters;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms
{
    /// <summary>
    /// Help ▸ About: the program's version and the version of the open association's database
    /// (AboutPresenter).
    /// </summary>
    public partial class About : BaseForm, IAboutView
    {
        private readonly AboutPresenter _presenter;

        public About()
        {
            InitializeComponent();

            // The presenter is created with this form as its view and kept both typed, for the
            // Load call, and in the base Presenter property.
            _presenter = ServiceLocator.GetPresenter<AboutPresenter>(this);
            Presenter = _presenter;
        }

        private void About_Load(object sender, EventArgs e)
        {
            labelProgramVersion.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            labelDatabaseVersion.Text = _presenter.GetDatabaseVersion();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
