using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.WinForms.Forms.Setup
{
    /// <summary>
    /// Modal prompt for a user name and password. ShowDialog gives back what was entered, or null
    /// when the prompt is cancelled.
    /// </summary>
    public partial class UserPasswordForm : BaseForm, IUserPasswordView
    {
        public UserPasswordForm()
        {
            InitializeComponent();
        }

        public UserPasswordViewModel ShowDialog(string title, string formTitle, object parent)
        {
            labelTitle.Text = title;
            Text = formTitle;

            var owner = parent as IWin32Window;
            var result = owner == null ? ((Form)this).ShowDialog() : ((Form)this).ShowDialog(owner);
            if (result != DialogResult.OK)
            {
                return null;
            }

            return new UserPasswordViewModel
            {
                UserName = textBoxUserName.Text.Trim(),
                Password = textBoxPassword.Text
            };
        }
    }
}
