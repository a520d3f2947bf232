/*
 * Builds the absentee bowler view model, optionally for a selected participant id that defaults to
 * null.
 */
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    public interface IAbsenteeBowlerBuilder
    {
        AbsenteeBowlerViewModel GetViewModel(long? SelectedParticipantId = null);        
    }
}
