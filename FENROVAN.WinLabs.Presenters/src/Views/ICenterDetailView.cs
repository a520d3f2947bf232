/*
 * A bound, validating view for CenterDetailViewModel with a nullable CenterId. It has Reload and
 * GetCenterId, ItemSaved and ItemDeleted callbacks that share CenterSavedEventArgs, and a zip code
 * text control.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface ICenterDetailView : IBindingValidatingView<CenterDetailViewModel>
    {
        void Reload(long? centerId);
        EventHandler<CenterSavedEventArgs> ItemSaved { get; set; }
        EventHandler<CenterSavedEventArgs> ItemDeleted { get; set; }
        long? CenterId { get; set; }
        IZipCodeTextView ZipCodeText { get; }
        void Delete();
        long? GetCenterId();
    }
}
