/*
 * View contract for editing a single event's detail, with flags for virtual or bowled type and
 * multiple entry, plus load, validate and save operations.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface IEventDetailView : IBindingValidatingView<EventDetailViewModel>
    {
        long? TournamentId { get; set; }
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        EventHandler<IdNameEventArgs<TrnEvent>> EventDetailsChanged { get; set; }

        long EventId { get; set; }

        bool ValidatePresenter();

        bool IsVirtual { get; set; }
        bool IsBowled { get; set; }
        /// <summary>
        /// IsMultipleEntry and IsMultipleEntryNo are separate settable flags, so nothing in this
        /// contract keeps them opposite.
        /// </summary>
        bool IsMultipleEntry { get; set; }
        bool IsMultipleEntryNo { get; set; }
        bool IsRebuildRegisterRequired { get; set; }

        void UpdateDivisionSummary();
        void LoadDetail();
        bool Save();
        EventHandler<IdEventArgs> ItemSaved { get; set; }
        /// <summary>
        /// These are handler slots for the two event types; because they are settable properties,
        /// assigning one replaces its earlier handler.
        /// </summary>
        EventHandler VirtualTypeSelected { get; set; }
        EventHandler BowledTypeSelected { get; set; }
        void SetEventNameFocus();
    }
}
