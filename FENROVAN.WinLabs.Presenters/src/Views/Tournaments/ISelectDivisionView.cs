/*
 * Selection wrapper around a division view that carries the event, division id, choice number and
 * division type, and reports the choice through ItemSelected.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLabs.Presenters.Views.Tournaments
{
    public interface ISelectDivisionView : IBaseView
    {
        long EventId { get; set; }

        IDivisionView DivisionView { get; set; }
        short ChoiceNumber { get; set; }
        long DivisionId { get; set; }
        EventHandler<IdEventArgs> ItemSelected { get; set; }
        string DivisionType { get; set; }
    }
}
