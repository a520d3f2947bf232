/*
 * Holds the validation rules for received packages. Saving passes with no rules of its own, and
 * deletion is refused for a package that is not yet processed unless its topic is one of two
 * exempt topics. The configuration and the injected validators are passed to the ValidationService
 * base.
 */
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class PackageReceivedValidationService : ValidationService<PackageReceived>, IPackageReceivedValidationService
    {
        public PackageReceivedValidationService(IConfiguration config, 
                                                 IEnumerable<IValidator<PackageReceived>> validators) : 
                                                           base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(PackageReceived entity)
        {
            // Backup and national-data-change packages may be deleted at any time, but any other
            // topic is blocked while Processed is false. Example: an unprocessed package with any
            // other topic gets one error, with its topic filled into {0}.
            if (entity.Topic != PackageTypesReceivedFromHQ.Backup.Name &&
                entity.Topic != PackageTypesReceivedFromHQ.NationalDataChanges.Name &&
                !entity.Processed)
            {
                var response = new ValidationResponse();
                response.AddErrorMessage("This {0} cannot be deleted until it has been processed.", entity.Topic);
                return response;
            }

            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(PackageReceived entity)
        {
            // This override adds no checks when a received package is saved.
            return ValidationResponse.Success;
        }
    }
}
