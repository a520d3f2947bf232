/*
 * Builds the other events taken view model; both the session id and the selected participant id
 * are optional.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IOtherEventsTakenBuilder
    {
        OtherEventsTakenViewModel GetViewModel(long? sessionId = null, long? SelectedParticipantId = null);        
    }
}
