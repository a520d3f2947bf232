/*
 * View contract for picking a squad in an event; ChoiceNumber and TournamentId are nullable, and
 * SelectRow lets the caller drive row selection.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ISelectSquadView : IBindingValidatingView<SelectSquadViewModel>
    {
        long? TournamentId { get; set; }
        EventHandler<IdEventArgs> ItemSelected { get; set; }
        long EventId { get; set; }
        void SelectRow();

        bool IsEnabled { get; set; }
        short? ChoiceNumber { get; set; }
    }
}
