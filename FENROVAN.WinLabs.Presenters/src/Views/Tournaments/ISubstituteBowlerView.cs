/*
 * View contract for choosing a substitute bowler; it holds the first game, frame and score of the
 * substitution, plus the first TrnEvent.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ISubstituteBowlerView : IBindingValidatingView<SubstituteBowlerViewModel>
    {
        void Reload(long? SelectedParticipantId);

        long SelectedRosterParicipantId { get; set; }

        short FirstSubFrameBowled { get; set; }

        short FirstSubGameScore { get; set; }

        short FirstSubGameBowled { get; set; }

        TrnEvent FirstEvent { get; set; }

    }
}
