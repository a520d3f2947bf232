using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    /// Account transaction checks. Setting IgnoreValidations changes the result of CanEdit and
    /// CanDelete for every call on this instance.
    /// </summary>
    public interface ILeagueAccountTransactionValidationService : IValidationService<LeagueAccountTransaction>
    {
        /// <summary>
        /// Sets the service to include or ignore the validations when calling CanEdit and CanDelete
        /// </summary>
        bool IgnoreValidations { get; set; }

        /// <summary>
        /// Determines if an account transaction can be edited based on its type
        /// </summary>
        /// <param name="type">Preloaded entity representing the Type of account transaction</param>
        bool CanEdit(LeagueRegisterTypes type);

        /// <summary>
        /// Determines if an account transaction can be deleted based on its type
        /// </summary>
        /// <param name="type">Preloaded entity representing the Type of account transaction</param>
        bool CanDelete(LeagueRegisterTypes type);
    }
}
