/*
 * A prompt view with a caption, a message and an input string.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IGetInputFromUser : IBaseView, IDisposable
    {
        string Caption { get; set; }
        string Message { get; set; }
        string Input { get; set; }
    }
}
