/*
 * Contract for the bound, validating zip code search view. It has a selectable flag, a zip code
 * string and an ItemSelected handler taking ZipCodeEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IZipCodeSearchView : IBindingValidatingView<ZipCodeSearchViewModel>
    {
        bool IsSelectable { get; set; }

        EventHandler<ZipCodeEventArgs> ItemSelected { get; set; }
        string ZipCode { get; set; }

    }
}
