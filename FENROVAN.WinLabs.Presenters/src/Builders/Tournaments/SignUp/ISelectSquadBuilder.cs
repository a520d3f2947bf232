/*
 * Declares a squad-selection screen's operations. They build its view model for an optional
 * session, event and choice number, reload its squads, and update the selected squad id. They also
 * set enabled state using the view, create a TrnSquad, and bind a center by id.
 */
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments.SignUp
{
    public interface ISelectSquadBuilder
    {
        SelectSquadViewModel GetViewModel(long? sessionId = null, long? SelectedEventId = null, short? ChoiceNumber = null);
        SelectSquadViewModel ReloadSquads(SelectSquadViewModel viewModel);
        SelectSquadViewModel UpdateSelectedSquadId(SelectSquadViewModel viewModel);
        SelectSquadViewModel SetEnabled(SelectSquadViewModel viewModel, ISelectSquadView View);
        TrnSquad CreateSquad(SelectSquadViewModel viewModel);
        SelectSquadViewModel BindCenter(SelectSquadViewModel viewModel, long centerId);
    }
}
