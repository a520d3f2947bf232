/*
 * View model for a center's detail form, holding the fields the view edits and binds to. The
 * States, Countries and IsZipCodeFound properties fill the IZipCodeViewModel and
 * ICountryStateViewModel contracts. Data annotations on each property limit lengths, require
 * fields and check phone and date formats. A class-level custom validation then checks the
 * certification number's range, taking into account whether the center is a system center.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Attributes;
using FENROVAN.WinLabs.Presenters.DirtyAttributes;
using FENROVAN.WinLabs.Presenters.ViewModels.Base;
using FENROVAN.WinLabs.Presenters.Validation.DirtyAttributes.ForClasses;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    [ChangeDirtyForValidationOrMarkedProperties]
    [CustomValidation(typeof(CenterDetailViewModel), "ValidateCertificationNo")]
    public class CenterDetailViewModel : BaseViewModel, IZipCodeViewModel, ICountryStateViewModel
    {
        #region Public Properties

        #region Object
        public List<SimpleLookup> States { get; set; }
        public List<SimpleLookup> Countries { get; set; }
        public bool IsZipCodeFound { get; set; }
        #endregion

        public long? Id { get; set; }
        public bool CanEditName { get; set; }

        [StringLength(50, ErrorMessage = "Description Max Length is 50")]
        [Required(ErrorMessage = "Field is Required")]
        public string Name { get; set; }

        /// <summary>
        /// Required rejects only a null value; the numeric range is enforced separately in
        /// ValidateCertificationNo.
        /// </summary>
        [Required(ErrorMessage = "Field is Required")]
        public Int32? CertificationNo { get; set; }

        [StringLength(3, ErrorMessage = "Description Max Length is 3")]
        public string YearBookAbbrev { get; set; }

        [StringLength(30, ErrorMessage = "Description Max Length is 30")]
        public string Address1 { get; set; }

        [StringLength(30, ErrorMessage = "Description Max Length is 30")]
        public string Address2 { get; set; }

        [StringLength(10, ErrorMessage = "Description Max Length is 10")]
        public string ZipCode { get; set; }

        [StringLength(20, ErrorMessage = "Description Max Length is 20")]
        public string City { get; set; }
        
        [ChangeDirty()]
        public string Country { get; set; }
        
        [ChangeDirty()]
        public string State { get; set; }

        [StringLength(15, ErrorMessage = "Description Max Length is 15")]
        [PhoneNumberFormat(true)]
        public string Phone { get; set; }

        [StringLength(15, ErrorMessage = "Description Max Length is 15")]
        [PhoneNumberFormat(true)]
        public string Fax { get; set; }

        [StringLength(50, ErrorMessage = "Description Max Length is 50")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// The Range covers the entire long span, so any value that fits in a long passes, and a
        /// null value also passes because Range does not check null.
        /// </summary>
        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? OwnerId { get; set; }

        [Range(long.MinValue, long.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public long? ManagerId { get; set; }

        /// <summary>
        /// As with OwnerId and ManagerId, the Range spans the whole short type, so it rejects no
        /// value that fits in a short.
        /// </summary>
        [Range(short.MinValue, short.MaxValue, ErrorMessage = "Please enter a value between {1} and {2}")]
        public short? Lanes { get; set; }

        [SQLDate(true)]
        public DateTime? DateLastInspected { get; set; }

        [ChangeDirty()]
        public bool IsHidden { get; set; }

        public string ManagerName { get; set; }
        public string OwnerName { get; set; }

        public bool IsSystemCenter { get; set; }
        #endregion

        /// <summary>
        /// Returns Success for a null number, leaving that case to Required, and for system centers
        /// at any value. For other centers, 0 or 1000000 fail while 1 through 999999 pass.
        /// </summary>
        public static ValidationResult ValidateCertificationNo(CenterDetailViewModel viewModel)
        {
            const string error = "Please enter a value between 1 and 999999";
            ObjectProperties<CenterDetailViewModel> props = new ObjectProperties<CenterDetailViewModel>();
            string[] members;

            if (viewModel.CertificationNo != null && !viewModel.IsSystemCenter)
            {
                if (viewModel.CertificationNo < 1 || viewModel.CertificationNo > 999999)
                {
                    // The result names CertificationNo as its member, so the error is attached to
                    // that field instead of the form as a whole.
                    members = new[] { props.Name(vm => vm.CertificationNo) };
                    return new ValidationResult(error, members);
                }
            }
            return ValidationResult.Success;
        }
    }
}
