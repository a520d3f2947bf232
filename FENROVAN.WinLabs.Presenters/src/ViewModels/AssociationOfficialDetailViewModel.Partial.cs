/*
 * Class-level check that EndOfTerm is filled in unless Role equals the AssociationManager code; a
 * failure carries the EndOfTerm member name along with its message.
 */
using System.ComponentModel.DataAnnotations;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Validation;

namespace FENROVAN.WinLabs.Presenters.ViewModels
{
    public partial class AssociationOfficialDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Must stay public and static and return ValidationResult so the CustomValidation
        /// attribute can find it by name.
        /// </summary>
        public static ValidationResult ValidateEndOfTerm(AssociationOfficialDetailViewModel viewModel)
        {
            if (viewModel.EndOfTerm.HasValue || viewModel.Role == AssociationOfficers.AssociationManager.Code)
            {
                return ValidationResult.Success;
            }
            else
            {
                var op = new ObjectProperties<AssociationOfficialDetailViewModel>();

                return new ValidationResult("Field is Required"
                    , new string[] { op.Name(v => v.EndOfTerm) });
            }
        }
    }
}
