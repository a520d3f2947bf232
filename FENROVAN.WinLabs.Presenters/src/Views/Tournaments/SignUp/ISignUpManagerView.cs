/*
 * Describes the tabbed container that holds the general, roster and register sign-up views for one
 * entry and session. It names its tabs through string properties and creates event tabs from a
 * list of TrnEvent items.
 */
using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface ISignUpManagerView : ITabSelectionView, IBaseView, IDisposable
    {
        ISignUpGeneralView GeneralView { get; }
        ISignUpRosterView RosterView { get; }
        ISignUpRegisterView RegisterView { get; }

        /// <summary>
        /// Tab names are plain strings, so DefaultSelectedTab and the argument to
        /// ReloadTabConrtrolByTabName are matched by text rather than by a typed key.
        /// </summary>
        string DefaultSelectedTab { get; set; }
        string TabGeneral { get; set; }
        string TabRoster { get; set; }
        string TabRegister { get; set; }

        long EntryId { get; set; }
        long SessionId { get; set; }

        /// <summary>
        /// The fee is passed as a decimal next to the event list, and decimal keeps money amounts
        /// exact.
        /// </summary>
        void DisplayTabsForSelectedEntry(List<TrnEvent> eventList, decimal ttlEntryFee);
        void ReloadTabConrtrolByTabName(string tabName);
        void CreateEventTabs(List<TrnEvent> eventList);
        EventHandler<EventArguments.IdEventArgs> ItemSaved { get; set; }
        bool IsCancel { get; set; }
        bool HasDynamicTabsLoaded { get; set; }
    }
}
