using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Membership checks. The two flags change behaviour for the whole instance, so set them before
    /// validating.
    /// </summary>
    public interface IBowlerMembershipValidationService : IValidationService<BowlerMembership>
    {
        /// <summary>
        /// Gets or sets if validations should happen to see if the membership product should 
        /// be allowed to be changed for a specific membership
        /// </summary>
        bool ValidateProductSpecificThings { get; set; }

        /// <summary>
        /// Gets or sets if validation should always happen when a membership product can be changed for this instance
        /// </summary>
        bool AlwaysValidateIfProductCanBeChanged { get; set; }

        /// <summary>
        ///  Returns true if the user can void membership when membership was just created or player is on a team. Otherwise returns false.
        /// </summary>
        bool CanVoid(BowlerMembership oldMembership, BowlerMembership membership, League league);

        /// <summary>
        /// Returns whether the membership may be changed within the given league.
        /// </summary>
        bool AllowsUpdates(BowlerMembership membership, League league);

        /// <summary>
        /// Returns true if its allow to change the primary membership of the persons based on some criterias
        /// </summary>
        /// <param name="person">The person needed to get the age</param>
        /// <param name="bowler">Get match bowlerfees of the bowler</param>
        /// <param name="currentPrimaryMembership">Removes it from the collection if not null</param>
        /// <param name="league">Needed to get league dates</param>
        bool CanChangePrimaryMembership(Person person, OBParticipant bowler, BowlerMembership currentPrimaryMembership, League league);

    }
}
