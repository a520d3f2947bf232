/*
 * Disposable password dialog contract. ShowDialog takes two titles and an untyped parent, and
 * returns a UserPasswordViewModel.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IUserPasswordView : IDisposable
    {
        UserPasswordViewModel ShowDialog(string title, string formTitle, object parent);
    }
}
