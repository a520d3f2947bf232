/*
 * Division detail contract exposing grouped boolean options for scoring, age, team, gender and
 * assignment mode, plus load, validate and save operations and change callbacks.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments.SignUp;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp
{
    public interface IDivisionDetailView : IBindingValidatingView<DivisionDetailViewModel>
    {
        long? TournamentId { get; set; }
        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        EventHandler<IdNameEventArgs<TrnDivision>> DivisionDetailsChanged { get; set; } 

        long EventId { get; set; }

        bool ValidatePresenter();

        bool IsEnabled { get; set; }
        /// <summary>
        /// Each option is its own settable bool; the contract groups them, as IsScratch and
        /// IsHandicap, IsMale, IsFemale, IsBoth and IsNone, or IsAutomatically and IsManually, but
        /// enforces no exclusivity.
        /// </summary>
        bool IsScratch { get; set; }
        bool IsHandicap { get; set; }
        bool IsYoungest { get; set; }
        bool IsOldest { get; set; }
        bool IsTeam { get; set; }
        bool IsMale { get; set; }
        bool IsFemale { get; set; }
        bool IsBoth { get; set; }
        bool IsNone { get; set; }
        bool IsAutomatically { get; set; }
        bool IsManually { get; set; }
        /// <summary>
        /// ChoiceNumber is nullable here, while IDivisionView.ChoiceNumber is a plain short.
        /// </summary>
        Nullable<short> ChoiceNumber { get; set; }

        void LoadDetail();
        bool Save();

        EventHandler<IdNameEventArgs> ItemChanged { get; set; } 
        EventHandler<IdEventArgs> ItemSaved { get; set; }
        long DivisionId { get; set; }
    }
}
