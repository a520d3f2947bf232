/*
 * Describes a disposable view whose only own member is the PackageSent it holds.
 */
using System;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLabs.Presenters.Views.Transmit
{
    public interface IPrintTransmitReport : IBaseView, IDisposable
    {
        PackageSent PackageSent { get; set; }
    }
}
