/*
 * Describes the register sign-up screen, bound to a SignUpRegisterViewModel. It reloads for an
 * optional session and entry and reports selections through ItemSelected with id-and-name
 * arguments.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpRegisterView : IBindingValidatingView<SignUpRegisterViewModel>, IBaseView, IDisposable
    {
        EventHandler<FENROVAN.WinLabs.Presenters.EventArguments.IdNameEventArgs> ItemSelected { get; set; }

        void Reload(long? sessionId, long? entryId);

        /// <summary>
        /// Nullable here, unlike the long ids on the other sign-up views, so this view may hold no
        /// session or entry.
        /// </summary>
        long? SessionId { get; set; }
        long? EntryId { get; set; }

        long TransactionId { get; set; }

        void UpdateRegisterTab(long entryId);
    }
}
