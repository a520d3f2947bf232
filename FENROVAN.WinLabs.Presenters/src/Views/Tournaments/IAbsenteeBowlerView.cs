/*
 * View contract for choosing the absent bowler; Reload optionally takes the selected participant
 * id, and AbsenteeBowlerChanged reports the chosen id.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface IAbsenteeBowlerView : IBindingValidatingView<AbsenteeBowlerViewModel>
    {
        void Reload(long? selectedParticipantId);

        EventHandler<IdEventArgs> AbsenteeBowlerChanged { get; set; }

    }
}
