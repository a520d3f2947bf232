/*
 * Tabbed manager contract hosting the event, division and squad-in-event views; it holds tab
 * captions as strings and has methods to remove or add the squad tab.
 */
namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ISetupEventsManagerView : ITabSelectionView
    {
        long TrnEventId { get; set; }
        long SessionId { get; set; }
        ITournamentEventView TournamentEventsManagerView { get; set; }
        IDivisionView TournamentDivisionsManagerView { get; set; }
        ITournamentSquadsInEventControlView TournamentSquadsInEventControlView { get; set; }
        string TabEvents { get; set; }
        string TabDivisionsInCurrentEvent { get; set; }
        string TabSquadsInCurrentEvent { get; set; }

        void RemoveSquadTab();
        void AddSquadTab();

        bool IsCancel { get; set; }
    }
}
