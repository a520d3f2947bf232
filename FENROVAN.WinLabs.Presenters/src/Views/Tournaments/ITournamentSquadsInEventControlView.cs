/*
 * Squads-in-event view contract whose Reload requires both session and event ids, and which
 * exposes a flag for modifying the crossover lane.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ITournamentSquadsInEventControlView : IBindingValidatingView<TournamentSquadsInEventControlViewModel>
    {
        void Reload(long sessionId, long trnEventId);
        long EventId { get; set; }
        bool ShouldModifyCrossOverLane { get; set; }
    }
}
