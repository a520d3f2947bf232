/*
 * Event list contract for a tournament; it composes an event detail view and raises save, select,
 * change and type-selection callbacks, and holds an EventType string.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentEventView : IBindingValidatingView<TournamentEventViewModel>
    {
        EventHandler<IdEventArgs> ItemSaved { get; set; }
        EventHandler<IdEventArgs> ItemSelected { get; set; }
        EventHandler<IdEventArgs> ItemChanged { get; set; }
        EventHandler VirtualTypeSelected { get; set; }
        EventHandler BowledTypeSelected { get; set; }

        long EventId { get; set; }

        bool IsRebuildRegisterRequired { get; set; }

        IEventDetailView EventDetailView { get; set; }

        long TournamentId { get; set; }
        short ChoiceNumber { get; set; }

        /// <summary>
        /// eventId defaults to null, so Reload(tournamentId) passes no event id; tournamentId is
        /// nullable as well.
        /// </summary>
        void Reload(long? tournamentId, long? eventId = null);

        bool IsEnabled { get; set; }
        string EventType { get; set; }
    }
}
