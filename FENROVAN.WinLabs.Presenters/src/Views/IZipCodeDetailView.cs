/*
 * Contract for the bound, validating zip code detail view, keyed by id and zip code string. Its
 * ItemSaved handler takes ZipCodeEventArgs.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IZipCodeDetailView : IBindingValidatingView<ZipCodeDetailViewModel>
    {
        EventHandler<ZipCodeEventArgs> ItemSaved { get; set; }
        long ZipCodeId { get; set; }
        string ZipCode { get; set; }
        
    }
}
