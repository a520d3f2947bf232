/*
 * A view that holds a person id and a nested IPersonSearchView.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IAllPeopleView : IBaseView, IDisposable
    {
        long PersonId { get; set; }
        IPersonSearchView PersonSearchView { get; set; }
    }
}
