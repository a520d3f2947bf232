/*
 * Decides whether a league account transaction may be edited or deleted, using the register type
 * that the lazily resolved transaction service reports for it. Both base-class hooks return
 * success at once when IgnoreValidations is set. Otherwise each hook asks the service for the
 * type, maps it through CanEdit or CanDelete, and adds one error message when the answer is false.
 */
using System;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    public class LeagueAccountTransactionValidationService : ValidationService<LeagueAccountTransaction>, ILeagueAccountTransactionValidationService
    {
        /// <summary>
        /// When true, both validation hooks return success without resolving the transaction
        /// service or reading the type. Nothing here clears the flag, so it stays in effect on this
        /// instance until something resets it.
        /// </summary>
        public bool IgnoreValidations { get; set; }

        /// <summary>
        /// The service is resolved through .Value inside each check, not in the constructor, so it
        /// is only created when a validation actually runs.
        /// </summary>
        private readonly Lazy<ILeagueAccountTransactionService> _leagueAccountTransactionService;

        public LeagueAccountTransactionValidationService(IConfiguration config, 
                                             System.Collections.Generic.IEnumerable<IValidator<LeagueAccountTransaction>> validators,
                                             Lazy<ILeagueAccountTransactionService> leagueAccountTransactionService)
            : base(config, validators)
        {
            _leagueAccountTransactionService = leagueAccountTransactionService;
        }

        protected override ValidationResponse ValidateDeletionCore(LeagueAccountTransaction entity)
        {
            if (IgnoreValidations)
            {
                return ValidationResponse.Success;
            }

            var response = new ValidationResponse();
            var leagueAccountTransactionService = _leagueAccountTransactionService.Value;
            var type = leagueAccountTransactionService.GetType(entity);
            
            // A register type that CanDelete does not list throws instead of adding an error
            // message.
            if (!CanDelete(type))
            {
                response.AddErrorMessage("Cannot delete this transaction.");
            }

            return response;
        }

        protected override ValidationResponse ValidateCore(LeagueAccountTransaction entity)
        {
            if (IgnoreValidations)
            {
                return ValidationResponse.Success;
            }

            var response = new ValidationResponse();
            var leagueAccountTransactionService = _leagueAccountTransactionService.Value;
            var type = leagueAccountTransactionService.GetType(entity);

            if (!CanEdit(type))
            {
                response.AddErrorMessage("Cannot edit this transaction.");
            }

            return response;
        }

        /// <summary>
        /// Payments or refunds and balance-forward entries may be deleted, but product purchases or
        /// refunds may not. Any other enum value throws ArgumentOutOfRangeException.
        /// </summary>
        public bool CanDelete(LeagueRegisterTypes type)
        {
            switch (type)
            {
                case LeagueRegisterTypes.PaymentsOrRefund:
                case LeagueRegisterTypes.BalanceForward:
                    return true;
                case LeagueRegisterTypes.ProductPurchaseOrRefund:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Only payments or refunds are editable. Balance forwards are deletable but not editable,
        /// so this table and CanDelete differ on that one type.
        /// </summary>
        public bool CanEdit(LeagueRegisterTypes type)
        {
            switch (type)
            {
                case LeagueRegisterTypes.PaymentsOrRefund:
                    return true;
                case LeagueRegisterTypes.BalanceForward:
                case LeagueRegisterTypes.ProductPurchaseOrRefund:
                    return false;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
