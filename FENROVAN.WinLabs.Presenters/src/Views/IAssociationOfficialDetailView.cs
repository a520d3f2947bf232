/*
 * A bound, validating view for AssociationOfficialDetailViewModel. It nests an IPersonDetailView,
 * has an ItemSaved callback taking AssociationOfficialSavedEventArgs, and holds nullable
 * OfficialId and CopyOfficialId values.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationOfficialDetailView : IBindingValidatingView<AssociationOfficialDetailViewModel>
    {
        IPersonDetailView PersonDetailView { get; set; }
        EventHandler<AssociationOfficialSavedEventArgs> ItemSaved { get; set; }
        long? OfficialId { get; set; }
        long? CopyOfficialId { get; set; }
    }
}
