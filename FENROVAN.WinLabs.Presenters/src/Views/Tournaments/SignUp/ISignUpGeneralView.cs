/*
 * Describes the general sign-up screen. It binds a SignUpGeneralViewModel and carries the session,
 * entry, person and center for one entry. It also exposes a nested person detail view and a Save
 * that returns a bool.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpGeneralView : IBindingValidatingView<SignUpGeneralViewModel>, IBaseView, IDisposable
    {
        long SessionId { get; set; }
        long EntryId { get; set; }
        long PersonId { get; set; }
        Person Person { get; set; }
        long CenterId { get; set; }
        Center Center { get; set; }

        void Reload(long? sessionId, long? entryId);

        /// <summary>
        /// A settable delegate property rather than an event, so callers assign handlers directly,
        /// and an assignment replaces any handler already held.
        /// </summary>
        EventHandler<EventArguments.IdEventArgs> ItemSaved { get; set; }

        IPersonDetailView PersonDetailView { get; }

        void ChangeToCenterOrAssocation(bool IsAssociation);
        bool Save();
    }
}
