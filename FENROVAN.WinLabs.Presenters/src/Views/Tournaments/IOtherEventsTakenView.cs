/*
 * View contract for a bowler's other events; it is reloaded for a required session and an optional
 * participant, and it returns its results as a list of OtherEventSquad.
 */
using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface IOtherEventsTakenView : IBindingValidatingView<OtherEventsTakenViewModel>
    {
        void Reload(long SelectedSessionId, long? SelectedParticipantId);
        List<OtherEventSquad> GetOtherEvents();
    }
}
