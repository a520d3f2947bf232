/*
 * View contract for listing and editing divisions within one event; it composes a division detail
 * view and raises save and selection callbacks.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface IDivisionView : IBindingValidatingView<DivisionViewModel>
    {
        EventHandler<IdNameEventArgs> ItemSaved { get; set; }
        EventHandler<IdEventArgs> ItemSelected { get; set; }

        long EventId { get; set; }
        /// <summary>
        /// Every argument defaults to null, so calling Reload() with no arguments passes no event,
        /// division, choice number or division type.
        /// </summary>
        void Reload(long? eventId = null, long? divisionId = null, short? choiceNumber = null, string divisionType = null);

        long DivisionId { get; set; }
        short ChoiceNumber { get; set; }
        IDivisionDetailView DivisionDetailView { get; set; }

        bool IsEnabled { get; set; }
        string DivisionType { get; set; }

        void HideSelectButton();

        bool IsRebuildRegisterRequired { get; set; }

    }
}
