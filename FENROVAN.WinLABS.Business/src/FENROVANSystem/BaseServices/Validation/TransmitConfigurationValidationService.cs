/*
 * Validates TransmitConfiguration entities through the shared ValidationService base, which
 * receives the configuration and the injected validators; both overridden hooks return
 * ValidationResponse.Success for every entity, so this class adds no rule of its own for saves or
 * deletions.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    using System.Collections.Generic;

    using FENROVAN.WinLABS.Entities;

    /// <summary>
    /// Custom validation class for TransmitConfiguration entity
    /// </summary>
    public class TransmitConfigurationValidationService : ValidationService<TransmitConfiguration>, ITransmitConfigurationValidationService
    {

        public TransmitConfigurationValidationService(IConfiguration config, IEnumerable<IValidator<TransmitConfiguration>> validators) : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(TransmitConfiguration entity)
        {
            return ValidationResponse.Success;
        }

        protected override ValidationResponse ValidateCore(TransmitConfiguration entity)
        {
            return ValidationResponse.Success;
        }
    }

}
