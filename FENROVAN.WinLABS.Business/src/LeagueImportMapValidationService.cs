namespace FENROVAN.WinLABS.Business
{
    using System.Collections.Generic;
    using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Entities;

    /// <summary>   Service for validating league import map data. </summary>
    public class LeagueImportMapValidationService : ValidationService<LeagueImportMap>, ILeagueImportMapValidationService
    {
        /// <summary> Initializes a new instance of the <see cref="LeagueImportMapValidationService" /> class. </summary>
        /// <param name="config">      The configuration to use. </param>
        /// <param name="validators">  The validators. </param>
        public LeagueImportMapValidationService(IConfiguration config, IEnumerable<IValidator<LeagueImportMap>> validators) : base(config, validators)
        {
        }

        /// <summary>   Validates the deletion core described by LeagueImportMap. </summary>
        /// <param name="entity">   The entity. </param>
        /// <returns>   A ValidationResponse. </returns>
        protected override ValidationResponse ValidateDeletionCore(LeagueImportMap entity)
        {
            // Import maps have no deletion rules, so every delete passes.
            return ValidationResponse.Success;
        }

        /// <summary>   Validates the of LeagueImportMap core. </summary>
        /// <param name="entity">   The entity. </param>
        /// <returns>   A ValidationResponse. </returns>
        protected override ValidationResponse ValidateCore(LeagueImportMap entity)
        {
            // Import maps have no field rules, so every save passes validation.
            return ValidationResponse.Success;
        }
    }
}
