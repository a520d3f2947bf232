/*
 * Contract for the tournament definition view, with a nullable tournament id, an editability flag,
 * a bowling start date and a saved callback.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
   public interface ITournamentDefineView : IBindingValidatingView<TournamentDefineViewModel>
    {
        long? TournamentId { get; set; } 
        EventHandler<TournamentSavedEventArgs> ItemSaved { get; set; }

        ITournamentManagerView TournamentManagerView { get;}

        bool IsEditable { get;set; }
        DateTime StartBowling { get; set; }

        /// <summary>
        /// The result is nullable, so callers must handle the case where there is no director id.
        /// </summary>
        Nullable<long> GetTournamentDirectorId();
    }
}
