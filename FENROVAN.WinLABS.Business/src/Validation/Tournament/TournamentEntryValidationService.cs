#region

using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// A service for validate TrnEntrys before attempting to persist or delete TrnEntrys.
    /// </summary>
    public class TournamentEntryValidationService : ValidationService<TrnEntry>, ITournamentEntryValidationService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TournamentEntryValidationService"/> class.
        /// </summary>
        /// <param name="config">The configuration service.</param>
        /// <param name="validators">Supporting validators.</param>
        public TournamentEntryValidationService(IConfiguration config, IEnumerable<IValidator<TrnEntry>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Validates a call to delete a Tournament Entry.
        /// </summary>
        /// <param name="trnEntry">The trn Entry.</param>
        /// <returns>The validation response.</returns>
        protected override ValidationResponse ValidateDeletionCore(TrnEntry trnEntry)
        {
            // Deleting a tournament entry is never blocked by this service.
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Validates the core of Tournament Entry data.
        /// </summary>
        /// <param name="trnEntry">The Tournament Entry to validate.</param>
        /// <returns>The results of the validation.</returns>
        protected override ValidationResponse ValidateCore(TrnEntry trnEntry)
        {
            // Saving a tournament entry is never blocked by this service; any checks come from the
            // validators passed to the base class.
            return ValidationResponse.Success;
        }
    }
}
