/*
 * Builds a view model of events to include for an optional session and virtual event, and derives
 * the virtual TrnEvent from it. From a list of TrnIncludedEvent, it returns the new bowled events
 * and the excluded events as separate lists.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using System.Collections.Generic;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IEventsToIncludeBuilder
    {
        EventsToIncludeViewModel GetViewModel(long? sessionId = null, long? virtualEventId = null);

        FENROVAN.WinLABS.Entities.TrnEvent GetVirtualEvent(EventsToIncludeViewModel viewModel);

        List<TrnIncludedEvent> GetNewBowledEvents(EventsToIncludeViewModel viewModel, List<TrnIncludedEvent> includedEvents);

        List<TrnIncludedEvent> GetExcludedEvents(EventsToIncludeViewModel viewModel, List<TrnIncludedEvent> includedEvents);
    }
}
