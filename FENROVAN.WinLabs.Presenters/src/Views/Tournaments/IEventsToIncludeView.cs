/*
 * View contract listing events to include, keyed by nullable session and virtual event ids, so
 * either one can be left unset.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
     public interface IEventsToIncludeView : IBindingValidatingView<EventsToIncludeViewModel>
     {
        Nullable<long> sessionId { get; set; }
        Nullable<long> virtualEventId { get; set; }

    }
}
