/*
 * Contract for the bound, validating received packages view. It can delete, import, print one
 * PackageReceived, reload and prompt the user with a bool answer, and has a selection handler and
 * a transmitting flag.
 */
using System;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IPackagesReceivedView : IBindingValidatingView<PackageReceivedViewModel>
    {
        void Delete();
        void Import();
        void Print(PackageReceived packageReceived);
        bool ShowAllReceived { get; set; }

        EventHandler<IdNameEventArgs> PackageReceivedSelected { get; set; }

        bool IsTransmitting { get; set; }

        void Reload();

        /// <summary>
        /// Unlike the handler properties in these views, this is a C# event: several listeners can
        /// subscribe with +=, and outside code cannot raise it.
        /// </summary>
        event EventHandler Changed;

        bool AskContinue(string caption, string message);
    }
}
