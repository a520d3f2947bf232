/*
 * This view extends only IBaseView and reaches its AssociationListViewModel through a separate
 * BindingView property.
 */
using System;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAssociationListView : IBaseView, IDisposable
    {
        IBindingView<AssociationListViewModel> BindingView { get; set; }
    }
}
