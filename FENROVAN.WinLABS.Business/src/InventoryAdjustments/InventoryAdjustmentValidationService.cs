/*
 * Checks an InventoryAdjustment before it is saved against four required-field rules: date,
 * reason, a nonzero quantity and signature. It also implements IStartNewSeasonProcess, whose
 * RunningStartNewSeason flag relaxes only the quantity rule. Deletion is always allowed.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.InventoryAdjustments
{
    public class InventoryAdjustmentValidationService : ValidationService<InventoryAdjustment>, IInventoryAdjustmentValidationService, IStartNewSeasonProcess
    {
        /// <summary>
        /// Public and settable; while it is true, a missing or zero Quantity is accepted. Nothing
        /// in this class resets it.
        /// </summary>
        public bool RunningStartNewSeason { get; set; }

        public InventoryAdjustmentValidationService(IConfiguration config, IEnumerable<IValidator<InventoryAdjustment>> validators)
            : base(config, validators)
        {
        }

		protected override ValidationResponse ValidateDeletionCore(InventoryAdjustment entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

		protected override ValidationResponse ValidateCore(InventoryAdjustment entity)
		{
            // Every check runs, so one call reports all failures. An adjustment with no date and
            // an empty reason returns both messages and the InvalidProperties entries
            // AdjustmentDate and Reason.
            var response = new ValidationResponse();

            // Adjustment date is required.
            if (entity.AdjustmentDate == DateTime.MinValue)
            {
                response.AddErrorMessage("The inventory adjustment date must be filled in.");
                response.InvalidProperties.Add("AdjustmentDate");
            }
            // Reason is required.
            if (string.IsNullOrEmpty(entity.Reason))
            {
                response.AddErrorMessage("The reason for the inventory adjustment must be filled in.");
                response.InvalidProperties.Add("Reason");
            }
            // Quantity must be nonzero.
            if (!entity.Quantity.HasValue || entity.Quantity == 0)
            {
                // when starting a new season, can allow 0
                if (!this.RunningStartNewSeason)
                {
                    // A null Quantity counts the same as zero here, and a negative Quantity passes
                    // this rule.
                    response.AddErrorMessage("The inventory adjustment quantity cannot be zero.");
                    response.InvalidProperties.Add("Quantity");
                }
            }
            // Signature is required.
            if (string.IsNullOrEmpty(entity.Signature))
            {
                // IsNullOrEmpty lets a signature made only of spaces through.
                response.AddErrorMessage("Your name should appear in the signature field.");
                response.InvalidProperties.Add("Signature");
            }

            return response;
		}

    }

}
