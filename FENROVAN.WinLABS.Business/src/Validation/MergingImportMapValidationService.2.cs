/*
 * Declares the MergingImportMap validation service with no overrides, so validation runs entirely
 * in the ValidationService base with the supplied configuration and validators.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Validation
{
    public class MergingImportMapValidationService : ValidationService<MergingImportMap>, IMergingImportMapValidationService
    {
        public MergingImportMapValidationService(IConfiguration config, IEnumerable<IValidator<MergingImportMap>> validators) : base(config, validators) { }
    }
}
