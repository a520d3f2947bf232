/*
 * Declares the TransmitConfiguration validation service with no overrides, so its behaviour comes
 * wholly from the ValidationService base, built with the given configuration and validators.
 */
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class TransmitConfigurationValidationService : ValidationService<TransmitConfiguration>, ITransmitConfigurationValidationService
    {
        public TransmitConfigurationValidationService(IConfiguration config, IEnumerable<IValidator<TransmitConfiguration>> validators) : base(config, validators) { }
    }
}
