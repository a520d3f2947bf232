/*
 * A view that holds one connection string as a settable property.
 */
using System;
using System.Data.SqlClient;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IConnectionStringBuilderView : IBaseView, IDisposable
    {
        string ConnectionString { get; set; }
    }
}
