/*
 * Extends the country and state members with City (at most 20 characters), ZipCode (at most 10)
 * and an IsZipCodeFound flag.
 */
using System.ComponentModel.DataAnnotations;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Base
{
    public interface IZipCodeViewModel : ICountryStateViewModel
    {
        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        string City { get; set; }

        [StringLength(10, ErrorMessage = "Description Max Length is 10")]
        string ZipCode { get; set; }

        bool IsZipCodeFound { get; set; }
    }
}
