/*
 * Holds State and Country strings, each limited to 2 characters by StringLength, together with
 * lists of SimpleLookup entries for States and Countries.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;

namespace FENROVAN.WinLabs.Presenters.ViewModels.Base
{
    public interface ICountryStateViewModel
    {
        /// <summary>
        /// At validation time the {1} placeholder is filled with the attribute's maximum length,
        /// which is 2 here.
        /// </summary>
        [StringLength(2, ErrorMessage = "Description Max Length is {1}")]
        string State { get; set; }

        [StringLength(2, ErrorMessage = "Description Max Length is {1}")]
        string Country { get; set; }

        List<SimpleLookup> States { get; set; }
        List<SimpleLookup> Countries { get; set; }
    }
}
