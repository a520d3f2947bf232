/*
 * Event data with a zip code's id, code, city, state and country; ZipCodeDetailPresenter fills it
 * after a save.
 */
using System;

namespace FENROVAN.WinLabs.Presenters.EventArguments
{
    public class ZipCodeEventArgs : EventArgs
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }
}
